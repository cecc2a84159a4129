/*
 * Checks the picture listing, bank builds in new and append modes, and the build window's close
 * button. It drives the main window through FormTest's reflection helpers, and a timer answers the
 * dialogs. Pictures lists a scratch folder into the grid, Build writes the bank and its project
 * file, and the tests read the bank back with Slot. The bank begins with a 262144-byte index of
 * eight-byte slots addressed by picture id. Each picture's pixels follow as two big-endian RGB565
 * bytes each, in grid order.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using NUnit.Framework;

namespace BuildICO.Tests
{
    [TestFixture, RequiresSTA]
    public class BuildTests : FormTest
    {
        /// <summary>
        /// Red 0x12 &gt;&gt; 3 = 2, green 0x34 &gt;&gt; 2 = 13 and blue 0x56 &gt;&gt; 3 = 10
        /// combine as 2 &lt;&lt; 11 | 13 &lt;&lt; 5 | 10 = 0x11AA, the two bytes the build test
        /// expects.
        /// </summary>
        static readonly Color Teal = Color.FromArgb(0x12, 0x34, 0x56);

        /// <summary>
        /// Pictures of 40*30, 300*600, 64*64 and 50*50, two of them numbered by name, and two files
        /// that are no picture, one named as one.
        /// </summary>
        void Pictures()
        {
            // Only 3_a.png and 7c.png start with digits, b.png is over 255 on both sides, and
            // 5_broken.png has a number but no readable image.
            Picture(Path.Combine(dir, "3_a.png"), 40, 30, Teal, Teal);
            Picture(Path.Combine(dir, "b.png"), 300, 600, Color.Red, Color.Red);
            Picture(Path.Combine(dir, "7c.png"), 64, 64, Color.Blue, Color.Blue);
            Picture(Path.Combine(dir, "d.png"), 50, 50, Color.Green, Color.Green);
            File.WriteAllText(Path.Combine(dir, "notes.txt"), "no picture");
            File.WriteAllText(Path.Combine(dir, "5_broken.png"), "no picture either");
            List(dir);
        }

        [Test]
        public void StartOpensBothTabs()
        {
            TabControl tabs = Get<TabControl>(main, "tabControl1");
            CollectionAssert.AreEqual(new[] { "ICON File Generator", "Preview of ICON File" },
                tabs.TabPages.Cast<TabPage>().Select(p => p.Text));
        }

        [Test]
        public void ListingNumbersPicturesByNameThenOnFromTheHighest()
        {
            Pictures();
            // Column 0 holds the id, column 1 the file name and column 2 the size as w*h, so a
            // value reads like "3 40*30".
            Dictionary<string, string> rows = main.dgvPictureList.Rows.Cast<DataGridViewRow>().ToDictionary(
                r => r.Cells[1].Value.ToString(), r => r.Cells[0].Value + " " + r.Cells[2].Value);
            // The text file and the unreadable PNG are left out of the listing.
            Assert.AreEqual(4, rows.Count);
            Assert.AreEqual("3 40*30", rows["3_a.png"]);
            Assert.AreEqual("7 64*64", rows["7c.png"]);
            // The unnumbered follow in folder order, so b and d take 8 and 9 either way.
            CollectionAssert.AreEquivalent(new[] { "8", "9" }, new[] { rows["b.png"].Split(' ')[0], rows["d.png"].Split(' ')[0] });
            // 300*600 is listed as 255*255, the most that a slot's one-byte width and height can
            // hold.
            StringAssert.EndsWith(" 255*255", rows["b.png"]);
            StringAssert.EndsWith(" 50*50", rows["d.png"]);
        }

        [Test]
        public void CreateWritesTheIndexThenEachPicturesPixelsAndRecordsTheRun()
        {
            Pictures();
            CollectionAssert.AreEqual(new[] { "Finished" }, Build(0, Path.Combine(dir, "bank.ico")));

            byte[] bank = File.ReadAllBytes(Path.Combine(dir, "bank.ICO"));
            // The index plus two bytes per pixel: 40*30*2 = 2400, 255*255*2 = 130050, 64*64*2 =
            // 8192 and 50*50*2 = 5000.
            Assert.AreEqual(262144 + 2400 + 130050 + 8192 + 5000, bank.Length);
            // Offsets count pixels, not bytes, so the first picture starts at 262144 / 2 = 131072
            // and each next one right after the last.
            int offset = 131072;
            foreach (DataGridViewRow row in main.dgvPictureList.Rows)
            {
                int[] size = row.Cells[2].Value.ToString().Split('*').Select(int.Parse).ToArray();
                int[] slot = Slot(bank, int.Parse(row.Cells[0].Value.ToString()));
                CollectionAssert.AreEqual(new[] { size[0], size[1], offset }, slot.Take(3));
                offset += size[0] * size[1];
            }
            // (0x12, 0x34, 0x56) packs to 0x11 0xAA, as the top-left colour and as a pixel.
            int[] teal = Slot(bank, 3);
            CollectionAssert.AreEqual(new[] { 0x11, 0xAA }, teal.Skip(3));
            // Byte position of pixel (20, 15), the centre of the 40-wide picture, taken row by
            // row: offset * 2 plus (15 * 40 + 20) * 2.
            int pixel = teal[2] * 2 + (15 * 40 + 20) * 2;
            CollectionAssert.AreEqual(new byte[] { 0x11, 0xAA }, bank.Skip(pixel).Take(2));

            string[] project = File.ReadAllLines(Path.Combine(dir, "bank.PrjICO"));
            // A run's block opens with 0@ and the listed folder, then one line per picture, then
            // the separator, six lines here.
            Assert.AreEqual(new[] { "0@" + dir, "-------NEXT-------" }, new[] { project[0], project[5] });
            CollectionAssert.IsSubsetOf(new[] { "3@3_a.png@40*30", "7@7c.png@64*64" }, project);
            Assert.AreEqual(6, project.Length);
        }

        [Test]
        public void APictureGoneBeforeTheBuildGivesTheErrorAloneAndIsNotRecorded()
        {
            Pictures();
            string bank = Path.Combine(dir, "bank.ICO");
            File.Delete(Path.Combine(dir, "d.png"));
            // Both the new (0) and the append (1) run hit the missing d.png.
            for (int newOrAppend = 0; newOrAppend <= 1; newOrAppend++)
            {
                List<string> messages = Build(newOrAppend, bank);
                Assert.AreEqual("Build ICO Error", messages.Last());
                CollectionAssert.DoesNotContain(messages, "Finished");
            }
            Assert.IsFalse(File.Exists(Path.ChangeExtension(bank, ".PrjICO")));
        }

        [Test]
        public void AddKeepsTheBankAndPutsNewPicturesAfterItsEnd()
        {
            Pictures();
            string bank = Path.Combine(dir, "bank.ICO");
            Build(0, bank);
            byte[] before = File.ReadAllBytes(bank);
            string more = Path.Combine(dir, "more");
            Directory.CreateDirectory(more);
            Picture(Path.Combine(more, "20.png"), 16, 16, Color.White, Color.White);
            List(more);

            CollectionAssert.AreEqual(new[] { "Finished" }, Build(1, bank));
            byte[] after = File.ReadAllBytes(bank);
            Assert.AreEqual(before.Length + 16 * 16 * 2, after.Length);
            // The new slot points at the old end of the file, before.Length / 2 in pixels, and
            // white packs to 0xFFFF.
            CollectionAssert.AreEqual(new[] { 16, 16, before.Length / 2, 0xFF, 0xFF }, Slot(after, 20));
            CollectionAssert.AreEqual(Enumerable.Repeat((byte)0xFF, 512), after.Skip(before.Length));
            byte[] kept = after.Take(before.Length).ToArray();
            // Slot 20 covers bytes 160 to 167; once it is cleared the old file must come back, so
            // the append changed nothing else.
            Array.Clear(kept, 20 * 8, 8);
            CollectionAssert.AreEqual(before, kept);

            string[] project = File.ReadAllLines(Path.ChangeExtension(bank, ".PrjICO"));
            // The append adds a second block after the first six lines, in the same form.
            CollectionAssert.AreEqual(new[] { "0@" + more, "20@20.png@16*16", "-------NEXT-------" }, project.Skip(6));
        }

        [Test]
        public void CloseShutsTheBuildWindow()
        {
            frmprogress tform = new frmprogress();
            tform.frmBI = main;
            tform.Show();
            Get<Button>(tform, "button2").PerformClick();
            Assert.IsTrue(tform.IsDisposed);
        }
    }
}
