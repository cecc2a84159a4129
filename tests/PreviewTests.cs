/*
 * Checks the preview tab: opening a built bank, paging through its tiles, the transparent filter,
 * rebuilding the open file, and refusing a file too short for a bank. Each test writes PNGs into
 * the scratch folder, then BuildAndOpen builds bank.ICO and opens it. The tests then read the
 * grid's tiles as bitmaps. The grid has six columns and thirty tiles a page, so Tile maps a
 * running index to row index / 6 and column index % 6. Unused cells hold one shared placeholder
 * image.
 */
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using NUnit.Framework;

namespace BuildICO.Tests
{
    [TestFixture, RequiresSTA]
    public class PreviewTests : FormTest
    {
        /// <summary>
        /// The one message Open expects for a file that is not accepted as a bank.
        /// </summary>
        const string NoBank = "未找到相应图片文件，请检查打开的文件是否正确！";
        static readonly Color Brown = Color.FromArgb(200, 100, 50);

        ComboBox Pages
        {
            get { return Get<ComboBox>(main, "comboBox3"); }
        }

        Image Placeholder
        {
            get { return Get<PictureBox>(main, "pictureBox2").Image; }
        }

        /// <summary>
        /// The tile in grid cell index; its picture fills the 48 by 48 box at (16, 4).
        /// </summary>
        Bitmap Tile(int index)
        {
            // Index 29, the last tile of a page, is row 4, column 5.
            return (Bitmap)main.dgpic.Rows[index / 6].Cells[index % 6].Value;
        }

        /// <summary>
        /// Builds bank.ICO from the pictures in dir and opens it on the preview tab.
        /// </summary>
        string BuildAndOpen()
        {
            List(dir);
            string bank = Path.Combine(dir, "bank.ICO");
            Build(0, bank);
            // A successful open shows no message box.
            CollectionAssert.IsEmpty(Open(bank));
            return bank;
        }

        [Test]
        public void OpenDrawsPageOneInTheStoredColours()
        {
            Picture(Path.Combine(dir, "1.png"), 40, 40, Color.Lime, Brown);
            BuildAndOpen();

            CollectionAssert.AreEqual(new[] { "第 1 页" }, Pages.Items);
            // RGB565 keeps 5, 6 and 5 bits: pure green comes back as 252, blue 50 as 48.
            Assert.AreEqual(Color.FromArgb(0, 252, 0), Tile(0).GetPixel(18, 6));
            // 200 and 100 come back unchanged because the low bits they lose are already zero.
            Assert.AreEqual(Color.FromArgb(200, 100, 48), Tile(0).GetPixel(40, 28));
            // Unused cells hold the same placeholder instance, hence AreSame rather than a pixel
            // check.
            Assert.AreSame(Placeholder, Tile(1));
        }

        [Test]
        public void ArrowsAndPageListMoveBetweenPagesOfThirty()
        {
            // 31 pictures make two pages, and only picture 31, alone on page two, is blue.
            for (int i = 1; i <= 31; i++)
                Picture(Path.Combine(dir, i + ".png"), 8, 8, i == 31 ? Color.Blue : Color.Red, i == 31 ? Color.Blue : Color.Red);
            BuildAndOpen();
            CollectionAssert.AreEqual(new[] { "第 1 页", "第 2 页" }, Pages.Items);

            Click(main, "button4_Click");
            Assert.AreEqual(1, Pages.SelectedIndex);
            // Page two starts with picture 31; blue 255 keeps 5 bits and returns as 248.
            Assert.AreEqual(Color.FromArgb(0, 0, 248), Tile(0).GetPixel(40, 28));
            Assert.AreSame(Placeholder, Tile(1));
            Click(main, "button4_Click");
            // Pressing forward on the last page leaves the selection there.
            Assert.AreEqual(1, Pages.SelectedIndex);

            Click(main, "button3_Click");
            Assert.AreEqual(0, Pages.SelectedIndex);
            // Tile 29 on page one is picture 30, red 255 returned as 248.
            Assert.AreEqual(Color.FromArgb(248, 0, 0), Tile(29).GetPixel(40, 28));
        }

        [Test]
        public void FilterDrawsEachTilesStoredBackgroundTransparent()
        {
            Picture(Path.Combine(dir, "1.png"), 40, 40, Color.Lime, Brown);
            Get<CheckBox>(main, "checkBox1").Checked = true;
            BuildAndOpen();

            // With the filter on, the outer colour, which is also the picture's top-left colour,
            // turns fully transparent while the inner block keeps its colour.
            Assert.AreEqual(0, Tile(0).GetPixel(18, 6).A);
            Assert.AreEqual(Color.FromArgb(200, 100, 48), Tile(0).GetPixel(40, 28));
        }

        [Test]
        public void BuildingTheFileThePreviewHasOpenClosesItFirst()
        {
            Picture(Path.Combine(dir, "1.png"), 40, 40, Color.Lime, Brown);
            string bank = BuildAndOpen();
            // The save dialog first asks to replace the file.
            List<string> messages = Build(0, bank);
            CollectionAssert.DoesNotContain(messages, "Build ICO Error");
            Assert.AreEqual("Finished", messages.Last());

            // A name typed with another extension is saved as .ICO, the open file too.
            CollectionAssert.IsEmpty(Open(bank));
            messages = Build(0, Path.ChangeExtension(bank, ".png"));
            CollectionAssert.DoesNotContain(messages, "Build ICO Error");
            Assert.AreEqual("Finished", messages.Last());
        }

        [Test]
        public void AFileShorterThanTheIndexGetsTheMessageAndClearsThePreview()
        {
            string icon = Path.Combine(dir, "plain.ico");
            // 1150 bytes fall far short of the 262144-byte index.
            File.WriteAllBytes(icon, new byte[1150]);
            CollectionAssert.AreEqual(new[] { NoBank }, Open(icon));

            Picture(Path.Combine(dir, "1.png"), 40, 40, Color.Lime, Brown);
            BuildAndOpen();
            // A refused open after a good one also empties the page list and resets the grid to
            // placeholders.
            CollectionAssert.AreEqual(new[] { NoBank }, Open(icon));
            CollectionAssert.IsEmpty(Pages.Items);
            Assert.AreSame(Placeholder, Tile(0));
        }
    }
}
