/*
 * Collects pictures for an icon file and previews files laid out as the preview code reads them:
 * an index table of 32768 slots of 4 * pix bytes each, followed by raw pixel rows. The first tab
 * scans a folder and numbers each picture, either from the leading digits of its name or from
 * after the highest such number. It then hands the list to frmprogress. The second tab opens a
 * file, gathers its used slots with getMaxID, and draws them 30 per page into a 5 by 6 grid
 * through BrowseICO, DISICO and pic32Size. These methods share the open FICO stream, pix, currID
 * and CurrPicIndex, and the resizing helpers pass their result back through fimg, not their return
 * value.
 */
namespace BuildICO
{
    using System;
    using System.ComponentModel;
    using System.Drawing;
    using System.Drawing.Drawing2D;
    using System.Drawing.Imaging;
    using System.IO;
    using System.Resources;
    using System.Windows.Forms;

    /// <summary>
    /// Keeps all state in fields. getMaxID must fill listBox1 and listBox3 before BrowseICO reads
    /// them, and the load handler must build the 30 grid cells before any page is drawn.
    /// </summary>
    public class frm_BuildDWICO : Form
    {
        private int currW;
        private int currH;
        private bool Addpic = false;
        private Button btnPictureDown;
        private Button btnPictureUp;
        private Button button1;
        private Button button2;
        private Button button3;
        private Button button4;
        private Button button5;
        private Button button6;
        private CheckBox checkBox1;
        private IContainer components = null;
        private ComboBox comboBox1;
        internal ComboBox comboBox2;
        private ComboBox comboBox3;
        /// <summary>
        /// Slot number of the picture being drawn. pic32Size prints it in the tile caption, so
        /// BrowseICO sets it before each DISICO call.
        /// </summary>
        private int CurrPicID = 0;
        /// <summary>
        /// Next grid cell to fill, 0 to 29, on the preview tab. The folder paging buttons reuse it
        /// as the next row of dgvPictureList to draw.
        /// </summary>
        private int CurrPicIndex = 0;
        private DataGridViewTextBoxColumn 位置;
        private DataGridViewTextBoxColumn Column1;
        private DataGridViewTextBoxColumn Column2;
        private DataGridViewTextBoxColumn Column3;
        public DataGridView dgpic;
        public DataGridView dgvPictureList;
        private string[] ExtList = new string[] { "ICO", "JPG", "BMP", "GIF", "PNG" };
        /// <summary>
        /// Output of ChangepicSize, pic48Size and pic32Size, which all return null; it is set to
        /// null when any of them fails.
        /// </summary>
        public Image fimg = null;
        /// <summary>
        /// Stream on the previewed file, read by getMaxID, BrowseICO, BrowseUpICO and DISICO. It is
        /// replaced when another file is opened and closed in Dispose.
        /// </summary>
        public FileStream FICO;
        private GroupBox grbDataSetting;
        private GroupBox groupBox1;
        private Image iImg;
        private Label label1;
        private Label label2;
        private Label label3;
        private Label label4;
        private Label label5;
        private Label label6;
        private Label lblWidth;
        private Label lblHeight;
        private ToolStripStatusLabel LabToICO;
        /// <summary>
        /// Holds, as text, each slot number with a nonzero data offset; listBox3 holds that slot's
        /// background colour at the same index.
        /// </summary>
        private ListBox listBox1;
        private ListBox listBox2;
        private ListBox listBox3;
        private ListBox listBox4;
        private NumericUpDown nudHeight;
        private NumericUpDown nudWidth;
        private OpenFileDialog openFileDialog1;
        private Panel panel1;
        private Panel panel2;
        private PictureBox pictureBox1;
        private PictureBox pictureBox2;
        private RadioButton radioButton1;
        private int NUFlag = 0;
        /// <summary>
        /// Preview page number; BrowseICO starts walking listBox1 at entry currID * 30.
        /// </summary>
        private int currID = 0;
        private RadioButton radioButton2;
        /// <summary>
        /// Bytes per stored pixel, 2 or 3. It also sets the slot size, 4 * pix bytes, so the index
        /// table takes 32768 * 4 * pix = pix * 131072 bytes, which is 262144 for pix 2.
        /// </summary>
        private int pix = 2;
        private StatusStrip statusStrip1;
        private ToolStripButton tbrname;
        private TabControl tabControl1;
        private TabPage tabPage1;
        private TabPage tabPage2;
        private TextBox textBox1;
        private ToolStripLabel toolStripLabel1;
        private ToolStrip toolStrip1;
        private ToolStrip toolStrip2;
        private ToolStripButton toolStripButton1;
        private ToolStripButton toolStripButton2;
        private ToolStripButton toolStripButton3;
        private ToolStripButton toolStripButton4;
        private ToolStripDropDownButton toolStripDropDownButton2;
        private ToolStripMenuItem 设置所有ToolStripMenuItem;
        private ToolStripMenuItem 设置选择项ToolStripMenuItem;
        internal ToolStripStatusLabel LPath;
        /// <summary>
        /// Background colour of the current slot as a decimal ARGB integer copied from listBox3;
        /// DISICO uses it when checkBox1 is checked.
        /// </summary>
        private string BColor = "0";

        public string BrowseFileName = "";

        public frm_BuildDWICO()
        {
            this.InitializeComponent();
        }

        private void button1_Click(object sender, EventArgs e)
        {

        }

        private void button2_Click(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Opens the chosen file, closing any earlier stream, and shows its first preview page.
        /// </summary>
        private void button2_Click_1(object sender, EventArgs e)
        {
                if (this.openFileDialog1.ShowDialog() == DialogResult.OK)
                {
                    string fname = this.openFileDialog1.FileName;
                    string Fext = Path.GetExtension(fname);
                    if (Fext.ToLower() == ".ico")
                    {
                        if (File.Exists(fname))
                        {
                            CurrPicIndex = 0;
                            if (FICO != null) FICO.Close();
                            BrowseFileName = fname;
                            // The File.Exists check above means OpenOrCreate never creates a file
                            // here. The stream stays open for the preview methods until another
                            // file is opened or the form is disposed.
                            this.FICO = new FileStream(fname, FileMode.OpenOrCreate, FileAccess.ReadWrite);
                            currID = 0;
                            // getMaxID clears comboBox3 and refills it when the file holds an index
                            // table. Selecting page 0 below is then a change, and its handler
                            // draws the first page. With no pages the handler is called directly,
                            // and BrowseICO tells the user that the file holds no pictures.
                            this.getMaxID();
                            currID = 0;
                            if (this.comboBox3.Items.Count > 0)
                                this.comboBox3.SelectedIndex = currID;
                            else
                                this.comboBox3_SelectedIndexChanged(null, null);
                        }
                    }
                }
        }

        /// <summary>
        /// Steps comboBox3 back one page; the selection change redraws through
        /// comboBox3_SelectedIndexChanged.
        /// </summary>
        private void button3_Click(object sender, EventArgs e)
        {
            if (comboBox3.SelectedIndex >= 1)
                comboBox3.SelectedIndex = comboBox3.SelectedIndex - 1;
        }

        /// <summary>
        /// Steps forward one page, stopping at the last page entry.
        /// </summary>
        private void button4_Click(object sender, EventArgs e)
        {
            if (comboBox3.SelectedIndex < comboBox3.Items.Count - 1)
                comboBox3.SelectedIndex = comboBox3.SelectedIndex + 1;
        }

        /// <summary>
        /// Runs the same folder pick as the hidden toolbar button.
        /// </summary>
        private void button6_Click(object sender, EventArgs e)
        {
            toolStripButton1_Click(null, null);
        }

        private void checkBox1_CheckedChanged(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Draws one preview page. It walks listBox1 from entry currID * 30 and, for each slot
        /// whose data offset lies past the index table, decodes the picture into the next grid
        /// cell. It returns once 30 cells are filled, leaving currID as it was; a shorter page
        /// instead ends by adding 1 to currID.
        /// </summary>
        public void BrowseICO(string ICOFileName)
        {
            try
            {
                // A file no longer than the index table holds no picture data.
                if (FICO.Length < (long)pix * 131072)
                {
                    BrowseFileName = "";
                    MessageBox.Show("未找到相应图片文件，请检查打开的文件是否正确！");
                    return;
                }
                int Fw = 0;
                int Fh = 0;
                long FR = (long)pix * 131072;
                int wx = this.currID * 30;
                while (wx < this.listBox1.Items.Count)
                {
                    byte[] nBytes = new byte[4 * pix];
                    // Slot wx starts at byte wx * 4 * pix, so at pix 2 slot 10 is at byte 80.
                    FICO.Position = (long)Convert.ToInt16(this.listBox1.Items[wx].ToString()) * 4 * (long)pix;
                    FICO.Read(nBytes, 0, pix * 4);
                    // Entry layout is byte 0 width, byte 1 height, and bytes 2 to 5 a big-endian
                    // offset counted in pixels, which is multiplied by pix to give a byte
                    // position. Example: bytes 00 02 00 00 give 131072, and at pix 2 the data
                    // starts at 262144, right after the table.
                    Fh = nBytes[1];
                    Fw = nBytes[0];
                    FR = (nBytes[2] << 24) | (nBytes[3] << 16) | (nBytes[4] << 8) | nBytes[5];
                    FR = FR * pix;
                    if (FR >= (long)pix * 131072)
                    {
                        this.CurrPicID = Convert.ToInt16(this.listBox1.Items[wx].ToString());
                        this.BColor = this.listBox3.Items[wx].ToString();
                        // A stored width of 0 is drawn as a 255 by 255 picture, whatever the
                        // stored height.
                        if (Fw == 0)
                            this.DISICO(255, 255, FR);
                        else
                            this.DISICO(Fw, Fh, FR);
                        // CurrPicIndex counts the filled cells; the page is full at 30.
                        this.CurrPicIndex++;
                        if (this.CurrPicIndex % 30 == 0)
                        {
                            return;
                        }
                    }
                    wx++;
                }
            }
            catch { }
            this.currID += 1;
        }

        /// <summary>
        /// Draws a page starting at entry (currID - 2) * 30, e.g. entry 30 when currID is 3, and
        /// lowers currID by 1 when it ends. It reads byte 0 as height and byte 1 as width, and uses
        /// bytes 2 to 5 as a byte position without multiplying by pix. A start below 0 makes the
        /// first listBox1 lookup throw, and the catch skips the page.
        /// </summary>
        public void BrowseUpICO(string ICOFileName)
        {
            try
            {
                if (FICO.Length < (long)pix * 131072)
                {
                    MessageBox.Show("未找到相应图片文件，请检查打开的文件是否正确！");
                    return;
                }
                int Fw = 0;
                int Fh = 0;
                long FR = (long)pix * 131072;
                int wx = (this.currID - 1) * 30 - 30;
                while (wx < this.listBox1.Items.Count)
                {
                    byte[] nBytes = new byte[4 * pix];
                    FICO.Position = (long)Convert.ToInt16(this.listBox1.Items[wx].ToString()) * 4 * (long)pix;
                    FICO.Read(nBytes, 0, pix * 4);
                    Fh = nBytes[0];
                    Fw = nBytes[1];
                    FR = (long)(nBytes[2] << 24) | (long)(nBytes[3] << 16) | (long)(nBytes[4] << 8) | (long)nBytes[5];
                    if (FR >= (long)pix * 131072)
                    {
                        this.CurrPicID = Convert.ToInt16(this.listBox1.Items[wx].ToString());
                        if (Fw == 0)
                            this.DISICO(255, 255, FR);
                        else
                            this.DISICO(Fw, Fh, FR);
                        this.CurrPicIndex++;
                        if (this.CurrPicIndex % 30 == 0)
                        {
                            currID--;
                            return;
                        }
                    }
                    wx++;
                }
            }
            catch { }
            currID--;
        }

        /// <summary>
        /// Loads fPath and redraws it on a transparent W by H canvas. With Browse set, the canvas
        /// is 72 wider and 52 taller and carries the file name in red. Pictures with both sides
        /// over 256 keep their aspect ratio; others are stretched to W by H. Black pixels are then
        /// made transparent, the result is left in fimg, and the method returns null.
        /// </summary>
        public Bitmap ChangepicSize(int W, int H, string fPath, bool Browse)
        {
            try
            {
                this.fimg = Image.FromFile(fPath);

                Bitmap img = null;
                if (Browse)
                    img = new Bitmap(W + 72, H + 52, PixelFormat.Format32bppArgb);
                else
                    img = new Bitmap(W, H, PixelFormat.Format32bppArgb);
                Graphics gsd = Graphics.FromImage(img);
                gsd.Clear(Color.Transparent);
                if (Browse)
                {
                    Font drawFont = new Font("Arial", 11);
                    SolidBrush drawBrush = new SolidBrush(Color.FromArgb(255, 0, 0));
                    float x = 2.0F;
                    float y = 80.0F;
                    float width = 76.0F;
                    float height = 24.0F;
                    RectangleF drawRect = new RectangleF(x, y, width, height);
                    gsd.DrawString(Path.GetFileName(fPath), drawFont, drawBrush, drawRect);
                }

                int newWidth = this.fimg.Width;
                int newHeight = this.fimg.Height;
                int newWidth1 = W;
                int newHeight1 = H;
                if ((this.fimg.Width > 256) && (this.fimg.Height > 256))//大于256缩小
                {
                    // For a landscape picture the swap turns newWidth / newHeight into the
                    // height-to-width ratio. Example: 600 by 400 into 48 by 48 gives 48 by 32,
                    // drawn at (0, 8).
                    if (this.fimg.Width > this.fimg.Height)
                    {
                        newWidth = this.fimg.Height;
                        newHeight = this.fimg.Width;
                        newWidth1 = W;
                        newHeight1 = (int)((float)newWidth / (float)newHeight * H);
                    }
                    else
                    {
                        // For a portrait or square picture the height fills H and the width
                        // scales, so 400 by 600 into 48 by 48 gives 32 by 48.
                        newHeight1 = H;
                        newWidth1 = (int)((float)newWidth / (float)newHeight * W);
                    }
                }
                Bitmap bit1 = new Bitmap(KiResizeImage(fimg, newWidth1, newHeight1));
                gsd.DrawImage(bit1, new Rectangle((W - newWidth1) / 2, (H - newHeight1) / 2, newWidth1, newHeight1));
                img.MakeTransparent(Color.FromArgb(0, 0, 0));
                this.fimg = img;
            }
            catch
            {
                // Any load or draw failure, such as an unreadable file, ends here with fimg null
                // and a message naming the file.
                this.fimg = null;
                MessageBox.Show(" 图片文件：" + fPath + " 可能损坏，请检查...");
            }
            return null;
        }

        /// <summary>
        /// Folder preview tile. It fits the picture into W by H keeping its aspect ratio at any
        /// size. With Browse set, it draws on a canvas 52 wider and 32 taller, offset by (26, 3),
        /// above a blue-framed file name caption at y 54; for 48 by 48 that canvas is 100 by 80.
        /// The result goes to fimg, and a failure leaves fimg null without a message.
        /// </summary>
        private Bitmap pic48Size(int W, int H, string fPath, bool Browse)
        {
            try
            {
                this.fimg = Image.FromFile(fPath);

                Bitmap img = null;
                if (Browse)
                    img = new Bitmap(W + 52, H + 32, PixelFormat.Format32bppArgb);
                else
                    img = new Bitmap(W, H, PixelFormat.Format32bppArgb);
                Graphics gsd = Graphics.FromImage(img);
                gsd.Clear(Color.Transparent);
                if (Browse)
                {
                    Font drawFont = new Font("Arial", 8);
                    SolidBrush drawBrush = new SolidBrush(SystemColors.WindowText);
                    float x = 0.0F;
                    float y = 54.0F;
                    float width = 99.0F;
                    float height = 24.0F;
                    RectangleF drawRect = new RectangleF(x, y, width, height);
                    Pen mypen = new Pen(System.Drawing.Color.Blue);
                    gsd.DrawRectangle(mypen,x,y,width,height);
                    gsd.DrawString(Path.GetFileName(fPath), drawFont, drawBrush, drawRect);
                }

                int newWidth = this.fimg.Width;
                int newHeight = this.fimg.Height;
                int newWidth1 = W;
                int newHeight1 = H;
                if (this.fimg.Width > this.fimg.Height)
                {
                    newWidth = this.fimg.Height;
                    newHeight = this.fimg.Width;
                    newWidth1 = W;
                    newHeight1 = (int)((float)newWidth / (float)newHeight * H);
                }
                else
                {
                    newHeight1 = H;
                    newWidth1 = (int)((float)newWidth / (float)newHeight * W);
                }
                Bitmap bit1 = new Bitmap(KiResizeImage(fimg, newWidth1, newHeight1));
                // Example: a 600 by 400 picture becomes 48 by 32, drawn at (26, 11).
                gsd.DrawImage(bit1, new Rectangle((W - newWidth1) / 2 + 26, (H - newHeight1) / 2 + 3, newWidth1, newHeight1));
                this.fimg = img;
            }
            catch
            {
                this.fimg = null;
            }
            return null;
        }

        /// <summary>
        /// Preview tile for a decoded picture, on an 80 by 80 canvas matching the grid cells. The
        /// picture is fitted into a 48 by 48 box at offset (16, 4), and a caption of CurrPicID and
        /// W*H sits in a blue frame at y 55. W and H only feed the caption.
        /// </summary>
        private Bitmap pic32Size(int W, int H, Bitmap tempMap)
        {
            try
            {

                this.fimg = tempMap;
                Bitmap img = new Bitmap(80, 80, PixelFormat.Format32bppArgb);
                Graphics gsd = Graphics.FromImage(img);
                gsd.Clear(Color.Transparent);

                Font drawFont = new Font("Arial", 8);
                SolidBrush drawBrush = new SolidBrush(SystemColors.WindowText);
                float x = 0.0F;
                float y = 55.0F;
                float width = 79.0F;
                float height = 24.0F;
                RectangleF drawRect = new RectangleF(x, y, width, height);
                Pen mypen = new Pen(System.Drawing.Color.Blue);
                gsd.DrawRectangle(mypen, x, y, width, height);
                gsd.DrawString(this.CurrPicID.ToString() + "： " + W.ToString() + "*" + H.ToString(), drawFont, drawBrush, drawRect);
                
                int newWidth = this.fimg.Width;
                int newHeight = this.fimg.Height;
                int newWidth1=48;
                int newHeight1=48;
                if (this.fimg.Width > this.fimg.Height)
                {
                    newWidth = this.fimg.Height;
                    newHeight = this.fimg.Width;
                    newWidth1 = 48;
                    newHeight1 = (int)((float)newWidth / (float)newHeight * 48);
                }
                else
                {
                    newHeight1 = 48;
                    newWidth1 = (int)((float)newWidth / (float)newHeight * 48);
                }
                // A very thin picture can round one side to 0: 255 by 2 gives 48 by 0. The Bitmap
                // constructor in KiResizeImage then throws, and the catch leaves fimg null, so
                // DISICO puts null in the cell.
                Bitmap bit1 = new Bitmap(KiResizeImage(fimg, newWidth1, newHeight1));
                gsd.DrawImage(bit1, new Rectangle((48 - newWidth1) / 2 + 16, (48 - newHeight1) / 2 + 4, newWidth1, newHeight1));
                this.fimg = img;
            }
            catch
            {
                this.fimg = null;
            }
            return null;
        }

        /// <summary>
        /// Swaps the file name and size (cells 1 and 2) with the next row while cell 0 stays put,
        /// so the two files exchange numbers; the selection follows the moved file.
        /// </summary>
        private void btnPictureDown_Click(object sender, EventArgs e)
        {
            string thisName;
            string otherName;
            string thisSize;
            string otherSize;
            if (this.dgvPictureList.SelectedRows.Count <= 0)
            {
                return;
            }
            int Currindex = this.dgvPictureList.SelectedRows[0].Index;
            if (Currindex == this.dgvPictureList.RowCount - 1)
            {
                MessageBox.Show("已经是最后一条了！");
            }
            else
            {
                thisName = this.dgvPictureList.Rows[Currindex].Cells[1].Value.ToString();
                otherName = this.dgvPictureList.Rows[Currindex + 1].Cells[1].Value.ToString();
                thisSize = this.dgvPictureList.Rows[Currindex].Cells[2].Value.ToString();
                otherSize = this.dgvPictureList.Rows[Currindex + 1].Cells[2].Value.ToString();
                this.dgvPictureList.Rows[Currindex].Cells[1].Value = otherName;
                this.dgvPictureList.Rows[Currindex + 1].Cells[1].Value = thisName;
                this.dgvPictureList.Rows[Currindex].Cells[2].Value = otherSize;
                this.dgvPictureList.Rows[Currindex + 1].Cells[2].Value = thisSize;
                this.dgvPictureList.Rows[Currindex].Selected = false;
                this.dgvPictureList.Rows[Currindex + 1].Selected = true;
            }
        }

        /// <summary>
        /// Mirror of btnPictureDown_Click, using the row above.
        /// </summary>
        private void btnPictureUp_Click(object sender, EventArgs e)
        {
            string thisName;
            string otherName;
            string thisSize;
            string otherSize;
            if (this.dgvPictureList.SelectedRows.Count <= 0)
            {
                return;
            }
            int Currindex = this.dgvPictureList.SelectedRows[0].Index;
            if (Currindex == 0)
            {
                MessageBox.Show("已经是第一条了！");
            }
            else
            {
                thisName = this.dgvPictureList.Rows[Currindex].Cells[1].Value.ToString();
                otherName = this.dgvPictureList.Rows[Currindex - 1].Cells[1].Value.ToString();
                thisSize = this.dgvPictureList.Rows[Currindex].Cells[2].Value.ToString();
                otherSize = this.dgvPictureList.Rows[Currindex - 1].Cells[2].Value.ToString();
                this.dgvPictureList.Rows[Currindex].Cells[1].Value = otherName;
                this.dgvPictureList.Rows[Currindex - 1].Cells[1].Value = thisName;
                this.dgvPictureList.Rows[Currindex].Cells[2].Value = otherSize;
                this.dgvPictureList.Rows[Currindex - 1].Cells[2].Value = thisSize;
                this.dgvPictureList.Rows[Currindex].Selected = false;
                this.dgvPictureList.Rows[Currindex - 1].Selected = true;
            }
        }

        /// <summary>
        /// Opens frmprogress modally with this form, the row count, NewOrAppend 0 and the current
        /// pix; an empty list does nothing.
        /// </summary>
        private void button1_Click_1(object sender, EventArgs e)
        {
            if (this.dgvPictureList.Rows.Count > 0)
            {
                frmprogress tform = new frmprogress();
                tform.frmBI = this;
                tform.label1.Text = "Total: " + this.dgvPictureList.RowCount.ToString() + " Picture ";
                tform.NewOrAppend = 0;
                tform.pix = this.pix;
                tform.ShowDialog();
            }
        }

        /// <summary>
        /// Same as button1_Click_1, but sets NewOrAppend to 1 and relabels the dialog's button3.
        /// </summary>
        private void button5_Click(object sender, EventArgs e)
        {
            if (this.dgvPictureList.Rows.Count > 0)
            {
                frmprogress tform = new frmprogress();
                tform.frmBI = this;
                tform.label1.Text = "Total: " + this.dgvPictureList.RowCount.ToString() + " Picture ";
                tform.NewOrAppend = 1;
                tform.button3.Text = "Add to ICO";
                tform.pix = this.pix;
                tform.ShowDialog();
            }
        }

        /// <summary>
        /// A fixed size such as "48*48" splits on '*' into the two spinners and locks them. The
        /// last item has no '*', so it unlocks them for a custom size within the spinners' 16 to
        /// 256 range.
        /// </summary>
        private void comboBox1_SelectedIndexChanged(object sender, EventArgs e)
        {

            string sizestr = comboBox1.Text;
                string[] str = sizestr.Split(new char[] { '*' });
                if (str.Length > 1)
                {
                    nudWidth.Enabled = false;
                    nudHeight.Enabled = false;
                    nudWidth.Value = Convert.ToInt16(str[0]);
                    nudHeight.Value = Convert.ToInt16(str[1]);
                }
                else
                {
                    nudWidth.Enabled = true;
                    nudHeight.Enabled = true;
                }
        }

        /// <summary>
        /// Index 0 selects 2 bytes per pixel and any other index 3. This also changes the table
        /// size that getMaxID and BrowseICO assume, so it must match the file being read.
        /// </summary>
        private void comboBox2_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (this.comboBox2.SelectedIndex == 0)
                this.pix = 2;
            else
                this.pix = 3;
        }

        /// <summary>
        /// Resets all 30 cells to the placeholder image; it needs the 5 rows and 6 columns built in
        /// frm_BuildDWICO_Load.
        /// </summary>
        private void InitDGP()
        {
            for (int i = 0; i < 5; i++)
            {
                for (int j = 0; j < 6; j++)
                {
                    this.dgpic.Rows[i].Cells[j].Value = this.pictureBox2.Image;
                }
            }
        }

        /// <summary>
        /// With no pages, SelectedIndex is -1 and currID becomes -1. If the file passes BrowseICO's
        /// length check, the lookup at entry -30 throws, and the catch leaves the placeholders in
        /// place.
        /// </summary>
        private void comboBox3_SelectedIndexChanged(object sender, EventArgs e)
        {
            this.InitDGP();
            this.CurrPicIndex = 0;
            this.currID = this.comboBox3.SelectedIndex;
            this.BrowseICO("");
        }

        private void dgpic_Paint(object sender, PaintEventArgs e)
        {
        }

        private void dgpic_RowPrePaint(object sender, DataGridViewRowPrePaintEventArgs e)
        {
        }

        private void dgvPictureList_CellEnter(object sender, DataGridViewCellEventArgs e)
        {
        }

        /// <summary>
        /// Decodes one iWidth by iHeight picture stored row by row from byte FADR, pix bytes per
        /// pixel, and puts its tile in grid cell CurrPicIndex. A 48 by 48 picture at 16-bit colour
        /// spans 4608 bytes.
        /// </summary>
        public void DISICO(int iWidth, int iHeight, long FADR)
        {
            byte r = 0;
            byte g = 0;
            byte b = 0;
            Bitmap img = new Bitmap(iWidth, iHeight, PixelFormat.Format32bppArgb);

            int h = 0;
            FICO.Position = FADR;
            byte[] rByte = new byte[pix];
            try
            {
                for (h = 0; h < iHeight; ++h)
                {
                    for (int wt = 0; wt < iWidth; ++wt)
                    {
                        FICO.Read(rByte, 0, pix);
                        if (pix == 2)
                        {
                            // 16-bit pixels are big-endian 5-6-5. Red is byte 0 bits 7-3, green is
                            // byte 0 bits 2-0 plus byte 1 bits 7-5, and blue is byte 1 bits 4-0,
                            // each moved to the top of a byte. FF FF gives 248, 252, 248; F8 00
                            // gives 248, 0, 0.
                            r = (byte)(rByte[0] & 0x00F8);
                            g = (byte)((rByte[0] & 0x07) << 5 | (rByte[1] & 0xE0) >> 3);
                            b = (byte)((rByte[1] & 0x1F) << 3);
                        }
                        else
                        {
                            // 24-bit pixels are stored as red, green, blue.
                            r = rByte[0];
                            g = rByte[1];
                            b = rByte[2];
                        }
                        img.SetPixel(wt, h, Color.FromArgb(r,g,b)); 
                    }
                }
            }
            catch { }
            // BColor holds an ARGB integer, so FromArgb(int) rebuilds the colour with the same
            // full alpha that FromArgb(r, g, b) gave the pixels, and exact matches turn
            // transparent.
            if (checkBox1.Checked)
                img.MakeTransparent(Color.FromArgb(Convert.ToInt32(this.BColor)));
            this.pic32Size(iWidth, iHeight, img);
            // Cell index 13, for example, lands in row 2, column 1.
            this.dgpic.Rows[this.CurrPicIndex / 6].Cells[this.CurrPicIndex % 6].Value = this.fimg;
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            // Releases the preview file stream.
            if (disposing && (this.FICO != null))
                this.FICO.Close();
            base.Dispose(disposing);
        }

        /// <summary>
        /// Selecting index 1 fires comboBox1's handler and sets both spinners to 24, and index 0 of
        /// comboBox2 sets pix to 2. The 6 columns of width 80 and 5 rows of height 80 give the 30
        /// cells per page that pic32Size tiles fill.
        /// </summary>
        private void frm_BuildDWICO_Load(object sender, EventArgs e)
        {
            this.comboBox1.SelectedIndex = 1;
            this.comboBox2.SelectedIndex = 0;
            for (int i = 0; i < 6; i++)
            {
                DataGridViewImageColumn imagecol = new DataGridViewImageColumn();
                imagecol.Width = 80;
                this.dgpic.Columns.Add(imagecol);
                imagecol.Image = this.pictureBox2.Image;
            }
            for (int j = 0; j < 5; j++)
            {
                this.dgpic.Rows.Add();
                this.dgpic.Rows[j].Height = 80;
            }
        }

        /// <summary>
        /// Draws the whole source scaled to newW by newH with bicubic interpolation into a new
        /// bitmap that the caller owns. A newW or newH of 0 makes the Bitmap constructor throw.
        /// </summary>
        internal Bitmap KiResizeImage(Image inImage, int newW, int newH)
        {
            Bitmap map = new Bitmap(newW, newH);

            Graphics g = Graphics.FromImage(map);

            //在定义输出质量为最大值 

            g.InterpolationMode = InterpolationMode.HighQualityBicubic;

            //将原图按设置的尺寸画到画布上 

            g.DrawImage(inImage, new Rectangle(0, 0, newW, newH), new Rectangle(0, 0, inImage.Width, inImage.Height), GraphicsUnit.Pixel);

            g.Dispose();

            return map;

        }

        private void nudWidth_ValueChanged(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Appends a row to dgvPictureList, with number, name and size, for each loadable .bmp,
        /// .jpg, .ico, .gif or .png in fpath, so the caller clears the grid first. Files whose
        /// names start with a number below 32768 keep it. The rest are queued in listBox2 and
        /// listBox4 and numbered upward from the highest kept number: 5a.png, 12.bmp and logo.png
        /// become 5, 12 and 13.
        /// </summary>
        private void Loadpiclist(string fpath)
        {
             DirectoryInfo dri = new DirectoryInfo(fpath);
             FileInfo[] fis;
             
             fis = dri.GetFiles();
             
             int itemid = 0;
             int nw = 24;
             int nh = 24;
            this.listBox2.Items.Clear();
            this.listBox4.Items.Clear();
            foreach (FileInfo tfis in fis)
            {

                try
                {
                    string se = Path.GetExtension(tfis.Name);
                    if ((se.ToLower() == ".bmp") || (se.ToLower() == ".jpg") || (se.ToLower() == ".ico") || (se.ToLower() == ".gif") || (se.ToLower() == ".png"))
                    {
                        // The path is rebuilt from LPath.Text, which the caller has set to the
                        // same folder, trimmed.
                        string localPath = Path.Combine(LPath.Text, tfis.Name);

                        this.iImg = Image.FromFile(localPath);
                        nw = iImg.Width;
                        nh = iImg.Height;
                        iImg.Dispose();

                        // A picture with either side 255 or more is recorded as 255*255, not
                        // scaled, so 300 by 100 also becomes 255*255.
                        if ((nw < 255) && (nh < 255))
                        {
                        }
                        else
                        {
                            nw = 255;
                            nh = 255;
                        }
                        // With radioButton1 unchecked, no file is listed at all.
                        if (this.radioButton1.Checked)
                        {
                            char[] txt = Path.GetFileName(tfis.Name).ToCharArray();
                            string id = "";
                            foreach (char t in txt)
                            {
                                if (Char.IsDigit(t))
                                    id = id + t.ToString();
                                else
                                    break;
                            }
                            // A digit run too long for int makes int.Parse throw, and the catch
                            // drops that file entirely.
                            if (id.Length > 0)
                            {
                                // Numbers of 32768 or more, past the last index slot, are handled
                                // like names without a number. Duplicate numbers are not merged.
                                if (int.Parse(id) < 32768)
                                {
                                    this.dgvPictureList.Rows.Add();
                                    this.dgvPictureList.Rows[this.dgvPictureList.Rows.Count - 1].Cells[0].Value = id;
                                    this.dgvPictureList.Rows[this.dgvPictureList.Rows.Count - 1].Cells[1].Value = Path.GetFileName(tfis.Name);
                                    this.dgvPictureList.Rows[this.dgvPictureList.Rows.Count - 1].Cells[2].Value = nw.ToString() + "*" + nh.ToString();
                                    // itemid tracks the highest kept number so that the queued
                                    // files follow it.
                                    if (itemid < Convert.ToInt16(id))
                                        itemid = Convert.ToInt16(id);
                                }
                                else
                                {
                                    this.listBox2.Items.Add(Path.GetFileName(tfis.Name));
                                    this.listBox4.Items.Add(nw.ToString() + "*" + nh.ToString());
                                }
                            }
                            else
                            {
                                this.listBox2.Items.Add(Path.GetFileName(tfis.Name));
                                this.listBox4.Items.Add(nw.ToString() + "*" + nh.ToString());
                            }
                        }
                    }
                }
                catch
                {
                }
            }
                // Queued files get itemid + 1 and upward, in the order they were found.
                for (int i = 0; i < this.listBox2.Items.Count; i++)
                {
                    this.dgvPictureList.Rows.Add();
                    this.dgvPictureList.Rows[this.dgvPictureList.Rows.Count - 1].Cells[0].Value = ++itemid;
                    this.dgvPictureList.Rows[this.dgvPictureList.Rows.Count - 1].Cells[1].Value = this.listBox2.Items[i].ToString();
                    this.dgvPictureList.Rows[this.dgvPictureList.Rows.Count - 1].Cells[2].Value = this.listBox4.Items[i].ToString();
                }
        }

        /// <summary>
        /// Writes the spinners' current size, e.g. "48*48", into the size column of each selected
        /// row.
        /// </summary>
        private void 设置选择项ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            for (int i = 0; i < this.dgvPictureList.SelectedRows.Count; i++)
            {
                this.dgvPictureList.SelectedRows[i].Cells[2].Value = this.nudWidth.Value.ToString() + "*" + this.nudHeight.Value.ToString();
            }
        }

        /// <summary>
        /// Writes the spinners' current size into the size column of every row.
        /// </summary>
        private void 设置所有ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            for (int i = 0; i < this.dgvPictureList.Rows.Count; i++)
            {
                this.dgvPictureList.Rows[i].Cells[2].Value = this.nudWidth.Value.ToString() + "*" + this.nudHeight.Value.ToString();
            }
        }

        private void tabControl1_SelectedIndexChanged(object sender, EventArgs e)
        {
        }

        private void toolStrip1_ItemClicked(object sender, ToolStripItemClickedEventArgs e)
        {
        }

        private void toolStripSplitButton1_ButtonClick(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Asks for a folder, stores it in LPath and label4, and rebuilds the picture list. It
        /// enables both build buttons only when at least one picture was listed.
        /// </summary>
        private void toolStripButton1_Click(object sender, EventArgs e)
        {
                FolderDialog folderDialog = new FolderDialog();
                if (folderDialog.DisplayDialog() == DialogResult.OK)
                {
                    this.Addpic = true;
                    this.LPath.Text = folderDialog.Path.Trim();
                    this.label4.Text = folderDialog.Path.Trim();
                    if (this.LPath.Text != "")
                    {
                        this.dgvPictureList.Rows.Clear();
                        this.Loadpiclist(folderDialog.Path);
                        this.Addpic = false;
                        this.CurrPicIndex = 0;
                        if (this.dgvPictureList.Rows.Count > 0)
                        {
                            this.dgvPictureList.Rows[0].Selected = true;
                            this.dgvPictureList_CellEnter(null, null);
                            this.button5.Enabled = true;
                            this.button1.Enabled = true;
                        }
                        else
                        {
                            this.button5.Enabled = false;
                            this.button1.Enabled = false;
                        }
                    }
                    this.Addpic = false;
                }
        }

        /// <summary>
        /// Renumbers the list by row position from 0, replacing the numbers taken from file names.
        /// </summary>
        private void toolStripButton2_Click(object sender, EventArgs e)
        {
            for (int i = 0; i < this.dgvPictureList.Rows.Count; i++)
            {
                this.dgvPictureList.Rows[i].Cells[0].Value = i;
            }
        }

        /// <summary>
        /// Sets CurrPicIndex to ((CurrPicIndex / 30) - 1) * 30 and redraws up to 30 folder tiles
        /// from there, so 45 becomes 0 and rows 0 to 29 are drawn. Nothing happens at 30 or below;
        /// on the first tab only CurrPicIndex changes.
        /// </summary>
        private void toolStripButton2_Click_1(object sender, EventArgs e)
        {
            if (this.CurrPicIndex <= 30)
                return;
            this.CurrPicIndex = ((this.CurrPicIndex / 30) - 1) * 30;
            if (this.tabControl1.SelectedIndex == 0)
            {
                return;
            }
            int itemindex = 0;
            for (itemindex = this.CurrPicIndex; itemindex < this.dgvPictureList.Rows.Count; itemindex++)
            {
                if ((itemindex - this.CurrPicIndex) >= 30)
                {
                    break;
                }
                string picN = Path.Combine(this.LPath.Text, this.dgvPictureList.Rows[itemindex].Cells[1].Value.ToString());
                this.pic48Size(48, 48, picN, true);
                this.dgpic.Rows[(itemindex - this.CurrPicIndex) / 6].Cells[(itemindex - this.CurrPicIndex) % 6].Value = this.fimg;
            }
            this.CurrPicIndex = itemindex;
        }

        /// <summary>
        /// Draws up to 30 folder pictures from row CurrPicIndex into the preview grid, but only
        /// while the second tab is shown, then moves CurrPicIndex past them. On a short last page
        /// the unused cells are emptied: with 45 rows and a start of 30, cells 0 to 14 are filled
        /// and 15 to 29 cleared.
        /// </summary>
        private void toolStripButton3_Click(object sender, EventArgs e)
        {
            if (this.CurrPicIndex >= this.dgvPictureList.Rows.Count)
            {
            }
            else
            {
                if (this.tabControl1.SelectedIndex == 0)
                {
                    return;
                }
                int itemindex = 0;
                for (itemindex = this.CurrPicIndex; itemindex < this.dgvPictureList.Rows.Count; itemindex++)
                {
                    if ((itemindex - this.CurrPicIndex) >= 30)
                    {
                        break;
                    }
                    string picN = Path.Combine(this.LPath.Text, this.dgvPictureList.Rows[itemindex].Cells[1].Value.ToString());
                    this.pic48Size(48, 48, picN, true);
                    this.dgpic.Rows[(itemindex - this.CurrPicIndex) / 6].Cells[(itemindex - this.CurrPicIndex) % 6].Value = this.fimg;
                }
                this.CurrPicIndex = itemindex;
                int jg = this.CurrPicIndex % 30;
                if (jg > 0)
                {
                    for (int i = jg; i < (5 * 6); i++)
                    {
                        this.dgpic.Rows[i / 6].Cells[i % 6].Value = null;
                    }
                }
            }
        }

        /// <summary>
        /// Opens frmprogress without setting NewOrAppend, button3 or pix, unlike the two panel
        /// buttons.
        /// </summary>
        private void toolStripButton4_Click(object sender, EventArgs e)
        {
            if (this.dgvPictureList.Rows.Count > 0)
            {
                frmprogress tform = new frmprogress();
                tform.frmBI = this;
                tform.label1.Text = "Total: " + this.dgvPictureList.RowCount.ToString() + " Picture ";
                tform.ShowDialog();
            }
        }

        private void toolStripButton5_Click(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// When the file is longer than the table, scans all 32768 slots in order. It lists each
        /// slot whose big-endian offset in bytes 2 to 5 is above 0, together with its background
        /// colour from byte 6 onward as an ARGB integer. It then adds one page entry per 30 slots,
        /// rounded up, so 31 used slots give 2 pages. The return value is always 0.
        /// </summary>
        private int getMaxID()
        {
            int blue = 0; int green = 0; int red = 0; long FR = 0;
            this.listBox1.Items.Clear();
            this.listBox3.Items.Clear();
            comboBox3.Items.Clear();
            if (FICO.Length > (long)pix * 131072)
            {
                byte[] nBytes = new byte[4 * pix];
                for (int wx = 0; wx <= 32767; wx++)
                {
                    FICO.Position = (long)wx * 4 * (long)pix;
                    FICO.Read(nBytes, 0, 4 * pix);
                    FR = (nBytes[2] << 24) | (nBytes[3] << 16) | (nBytes[4] << 8) | nBytes[5];
                    if (FR > 0)
                    {
                        if (pix == 2)
                        {
                            red = nBytes[6] & 0x00F8;
                            green = (nBytes[6] & 0x07) << 5 | (nBytes[7] & 0xE0) >> 3;
                            // The byte cast keeps only the low 5 bits moved up, so 0x1F gives 248,
                            // matching the 5-6-5 decode in DISICO.
                            blue = (byte)(nBytes[7] << 3);
                        }
                        else
                        {
                            red = nBytes[6];
                            green = nBytes[7];
                            blue = nBytes[8];
                        }
                        this.listBox3.Items.Add(Color.FromArgb(red, green, blue).ToArgb());
                        this.listBox1.Items.Add(wx.ToString());
                    }
                }
                int partPage = 0;
                if (listBox1.Items.Count % 30 > 0)
                    partPage = 1;
                for (int j = 0; j < listBox1.Items.Count / 30 + partPage; j++)
                {
                    comboBox3.Items.Add("第 " + (j + 1).ToString() + " 页");
                }
            }
            return 0;
        }

        /// <summary>
        /// Builds the designer layout. toolStrip1, statusStrip1, grbDataSetting, comboBox2 and the
        /// four list boxes are hidden, yet LPath, the list boxes and the spinners still hold values
        /// that the handlers read.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frm_BuildDWICO));
            DataGridViewCellStyle dataGridViewCellStyle1 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle2 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle3 = new DataGridViewCellStyle();
            this.toolStrip1 = new ToolStrip();
            this.toolStripButton1 = new ToolStripButton();
            this.tbrname = new ToolStripButton();
            this.toolStripButton2 = new ToolStripButton();
            this.toolStripButton3 = new ToolStripButton();
            this.toolStripButton4 = new ToolStripButton();
            this.toolStripLabel1 = new ToolStripLabel();
            this.statusStrip1 = new StatusStrip();
            this.LabToICO = new ToolStripStatusLabel();
            this.LPath = new ToolStripStatusLabel();
            this.tabControl1 = new TabControl();
            this.tabPage1 = new TabPage();
            this.comboBox2 = new ComboBox();
            this.label4 = new Label();
            this.listBox4 = new ListBox();
            this.listBox3 = new ListBox();
            this.listBox2 = new ListBox();
            this.grbDataSetting = new GroupBox();
            this.toolStrip2 = new ToolStrip();
            this.toolStripDropDownButton2 = new ToolStripDropDownButton();
            this.设置选择项ToolStripMenuItem = new ToolStripMenuItem();
            this.设置所有ToolStripMenuItem = new ToolStripMenuItem();
            this.comboBox1 = new ComboBox();
            this.radioButton1 = new RadioButton();
            this.nudHeight = new NumericUpDown();
            this.nudWidth = new NumericUpDown();
            this.lblWidth = new Label();
            this.lblHeight = new Label();
            this.listBox1 = new ListBox();
            this.radioButton2 = new RadioButton();
            this.btnPictureDown = new Button();
            this.btnPictureUp = new Button();
            this.panel1 = new Panel();
            this.label6 = new Label();
            this.label5 = new Label();
            this.label3 = new Label();
            this.label2 = new Label();
            this.button6 = new Button();
            this.button5 = new Button();
            this.button1 = new Button();
            this.label1 = new Label();
            this.groupBox1 = new GroupBox();
            this.textBox1 = new TextBox();
            this.pictureBox2 = new PictureBox();
            this.panel2 = new Panel();
            this.pictureBox1 = new PictureBox();
            this.dgvPictureList = new DataGridView();
            this.位置 = new DataGridViewTextBoxColumn();
            this.Column1 = new DataGridViewTextBoxColumn();
            this.Column2 = new DataGridViewTextBoxColumn();
            this.Column3 = new DataGridViewTextBoxColumn();
            this.tabPage2 = new TabPage();
            this.checkBox1 = new CheckBox();
            this.comboBox3 = new ComboBox();
            this.button2 = new Button();
            this.dgpic = new DataGridView();
            this.button3 = new Button();
            this.button4 = new Button();
            this.openFileDialog1 = new OpenFileDialog();
            this.toolStrip1.SuspendLayout();
            this.statusStrip1.SuspendLayout();
            this.tabControl1.SuspendLayout();
            this.tabPage1.SuspendLayout();
            this.grbDataSetting.SuspendLayout();
            this.toolStrip2.SuspendLayout();
            ((ISupportInitialize)(this.nudHeight)).BeginInit();
            ((ISupportInitialize)(this.nudWidth)).BeginInit();
            this.panel1.SuspendLayout();
            this.groupBox1.SuspendLayout();
            ((ISupportInitialize)(this.pictureBox2)).BeginInit();
            this.panel2.SuspendLayout();
            ((ISupportInitialize)(this.pictureBox1)).BeginInit();
            ((ISupportInitialize)(this.dgvPictureList)).BeginInit();
            this.tabPage2.SuspendLayout();
            ((ISupportInitialize)(this.dgpic)).BeginInit();
            this.SuspendLayout();

            this.toolStrip1.GripStyle = ToolStripGripStyle.Hidden;
            this.toolStrip1.Items.AddRange(new ToolStripItem[] {
                this.toolStripButton1,
                this.tbrname,
                this.toolStripButton2,
                this.toolStripButton3,
                this.toolStripButton4,
                this.toolStripLabel1});
            this.toolStrip1.Location = new Point(0, 0);
            this.toolStrip1.Name = "toolStrip1";
            this.toolStrip1.Size = new Size(892, 31);
            this.toolStrip1.TabIndex = 0;
            this.toolStrip1.Text = "toolStrip1";
            this.toolStrip1.Visible = false;
            this.toolStrip1.ItemClicked += new ToolStripItemClickedEventHandler(this.toolStrip1_ItemClicked);

            this.toolStripButton1.DisplayStyle = ToolStripItemDisplayStyle.Text;
            this.toolStripButton1.ImageTransparentColor = Color.Magenta;
            this.toolStripButton1.Name = "toolStripButton1";
            this.toolStripButton1.Size = new Size(33, 28);
            this.toolStripButton1.Text = "打开";
            this.toolStripButton1.TextImageRelation = TextImageRelation.TextBeforeImage;
            this.toolStripButton1.Visible = false;
            this.toolStripButton1.Click += new EventHandler(this.toolStripButton1_Click);

            this.tbrname.DisplayStyle = ToolStripItemDisplayStyle.Text;
            this.tbrname.Image = ((Image)(resources.GetObject("tbrname.Image")));
            this.tbrname.ImageTransparentColor = Color.Magenta;
            this.tbrname.Name = "tbrname";
            this.tbrname.Size = new Size(57, 28);
            this.tbrname.Text = "重新编号";
            this.tbrname.Visible = false;
            this.tbrname.Click += new EventHandler(this.toolStripButton2_Click);

            this.toolStripButton2.DisplayStyle = ToolStripItemDisplayStyle.Text;
            this.toolStripButton2.Image = ((Image)(resources.GetObject("toolStripButton2.Image")));
            this.toolStripButton2.ImageTransparentColor = Color.Magenta;
            this.toolStripButton2.Name = "toolStripButton2";
            this.toolStripButton2.Size = new Size(45, 28);
            this.toolStripButton2.Text = "上一页";
            this.toolStripButton2.Visible = false;
            this.toolStripButton2.Click += new EventHandler(this.toolStripButton2_Click_1);

            this.toolStripButton3.DisplayStyle = ToolStripItemDisplayStyle.Text;
            this.toolStripButton3.Image = ((Image)(resources.GetObject("toolStripButton3.Image")));
            this.toolStripButton3.ImageTransparentColor = Color.Magenta;
            this.toolStripButton3.Name = "toolStripButton3";
            this.toolStripButton3.Size = new Size(45, 28);
            this.toolStripButton3.Text = "下一页";
            this.toolStripButton3.Visible = false;
            this.toolStripButton3.Click += new EventHandler(this.toolStripButton3_Click);

            this.toolStripButton4.DisplayStyle = ToolStripItemDisplayStyle.Text;
            this.toolStripButton4.Image = ((Image)(resources.GetObject("toolStripButton4.Image")));
            this.toolStripButton4.ImageTransparentColor = Color.Magenta;
            this.toolStripButton4.Name = "toolStripButton4";
            this.toolStripButton4.Size = new Size(27, 28);
            this.toolStripButton4.Text = "ICO";
            this.toolStripButton4.ToolTipText = "生成ICO";
            this.toolStripButton4.Visible = false;
            this.toolStripButton4.Click += new EventHandler(this.toolStripButton4_Click);

            this.toolStripLabel1.Font = new Font("宋体", 10.5F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(134)));
            this.toolStripLabel1.ForeColor = Color.Blue;
            this.toolStripLabel1.Name = "toolStripLabel1";
            this.toolStripLabel1.Size = new Size(121, 28);
            this.toolStripLabel1.Text = "ICO文件像素选择";

            this.statusStrip1.Items.AddRange(new ToolStripItem[] {
                this.LabToICO,
                this.LPath});
            this.statusStrip1.Location = new Point(0, 554);
            this.statusStrip1.Name = "statusStrip1";
            this.statusStrip1.Padding = new Padding(1, 0, 16, 0);
            this.statusStrip1.RenderMode = ToolStripRenderMode.Professional;
            this.statusStrip1.Size = new Size(892, 28);
            this.statusStrip1.TabIndex = 1;
            this.statusStrip1.Text = "statusStrip1";
            this.statusStrip1.Visible = false;

            this.LabToICO.Name = "LabToICO";
            this.LabToICO.Size = new Size(41, 23);
            this.LabToICO.Text = "路径：";

            this.LPath.Name = "LPath";
            this.LPath.Size = new Size(0, 23);

            this.tabControl1.Controls.Add(this.tabPage1);
            this.tabControl1.Controls.Add(this.tabPage2);
            this.tabControl1.Location = new Point(2, 9);
            this.tabControl1.Margin = new Padding(3, 4, 3, 4);
            this.tabControl1.Name = "tabControl1";
            this.tabControl1.SelectedIndex = 0;
            this.tabControl1.Size = new Size(878, 549);
            this.tabControl1.TabIndex = 2;
            this.tabControl1.SelectedIndexChanged += new EventHandler(this.tabControl1_SelectedIndexChanged);

            this.tabPage1.Controls.Add(this.comboBox2);
            this.tabPage1.Controls.Add(this.label4);
            this.tabPage1.Controls.Add(this.listBox4);
            this.tabPage1.Controls.Add(this.listBox3);
            this.tabPage1.Controls.Add(this.listBox2);
            this.tabPage1.Controls.Add(this.grbDataSetting);
            this.tabPage1.Controls.Add(this.listBox1);
            this.tabPage1.Controls.Add(this.radioButton2);
            this.tabPage1.Controls.Add(this.btnPictureDown);
            this.tabPage1.Controls.Add(this.btnPictureUp);
            this.tabPage1.Controls.Add(this.panel1);
            this.tabPage1.Controls.Add(this.dgvPictureList);
            this.tabPage1.Location = new Point(4, 24);
            this.tabPage1.Margin = new Padding(3, 4, 3, 4);
            this.tabPage1.Name = "tabPage1";
            this.tabPage1.Padding = new Padding(3, 4, 3, 4);
            this.tabPage1.Size = new Size(870, 521);
            this.tabPage1.TabIndex = 0;
            this.tabPage1.Text = "ICON File Generator";
            this.tabPage1.UseVisualStyleBackColor = true;

            this.comboBox2.DropDownStyle = ComboBoxStyle.DropDownList;
            this.comboBox2.FormattingEnabled = true;
            this.comboBox2.Items.AddRange(new object[] {
                "16位色",
                "24位色"});
            this.comboBox2.Location = new Point(420, 21);
            this.comboBox2.Margin = new Padding(3, 4, 3, 4);
            this.comboBox2.Name = "comboBox2";
            this.comboBox2.Size = new Size(126, 23);
            this.comboBox2.TabIndex = 11;
            this.comboBox2.Visible = false;
            this.comboBox2.SelectedIndexChanged += new EventHandler(this.comboBox2_SelectedIndexChanged);

            this.label4.AutoSize = true;
            this.label4.Location = new Point(264, 25);
            this.label4.Name = "label4";
            this.label4.Size = new Size(55, 15);
            this.label4.TabIndex = 28;
            this.label4.Text = "File Path";

            this.listBox4.FormattingEnabled = true;
            this.listBox4.ItemHeight = 15;
            this.listBox4.Location = new Point(407, 189);
            this.listBox4.Margin = new Padding(3, 4, 3, 4);
            this.listBox4.Name = "listBox4";
            this.listBox4.Size = new Size(139, 109);
            this.listBox4.TabIndex = 27;
            this.listBox4.Visible = false;

            this.listBox3.FormattingEnabled = true;
            this.listBox3.ItemHeight = 15;
            this.listBox3.Location = new Point(287, 294);
            this.listBox3.Margin = new Padding(3, 4, 3, 4);
            this.listBox3.Name = "listBox3";
            this.listBox3.Size = new Size(139, 109);
            this.listBox3.TabIndex = 26;
            this.listBox3.Visible = false;

            this.listBox2.FormattingEnabled = true;
            this.listBox2.ItemHeight = 15;
            this.listBox2.Location = new Point(407, 306);
            this.listBox2.Margin = new Padding(3, 4, 3, 4);
            this.listBox2.Name = "listBox2";
            this.listBox2.Size = new Size(139, 109);
            this.listBox2.TabIndex = 25;
            this.listBox2.Visible = false;

            this.grbDataSetting.Controls.Add(this.toolStrip2);
            this.grbDataSetting.Controls.Add(this.comboBox1);
            this.grbDataSetting.Controls.Add(this.radioButton1);
            this.grbDataSetting.Controls.Add(this.nudHeight);
            this.grbDataSetting.Controls.Add(this.nudWidth);
            this.grbDataSetting.Controls.Add(this.lblWidth);
            this.grbDataSetting.Controls.Add(this.lblHeight);
            this.grbDataSetting.Location = new Point(694, 4);
            this.grbDataSetting.Margin = new Padding(3, 4, 3, 4);
            this.grbDataSetting.Name = "grbDataSetting";
            this.grbDataSetting.Padding = new Padding(3, 4, 3, 4);
            this.grbDataSetting.Size = new Size(142, 61);
            this.grbDataSetting.TabIndex = 8;
            this.grbDataSetting.TabStop = false;
            this.grbDataSetting.Text = " 图片大小设定";
            this.grbDataSetting.Visible = false;

            this.toolStrip2.Items.AddRange(new ToolStripItem[] {
                this.toolStripDropDownButton2});
            this.toolStrip2.Location = new Point(3, 18);
            this.toolStrip2.Name = "toolStrip2";
            this.toolStrip2.Size = new Size(136, 25);
            this.toolStrip2.TabIndex = 11;
            this.toolStrip2.Text = "toolStrip2";

            this.toolStripDropDownButton2.DisplayStyle = ToolStripItemDisplayStyle.Text;
            this.toolStripDropDownButton2.DropDownItems.AddRange(new ToolStripItem[] {
                this.设置选择项ToolStripMenuItem,
                this.设置所有ToolStripMenuItem});
            this.toolStripDropDownButton2.Image = ((Image)(resources.GetObject("toolStripDropDownButton2.Image")));
            this.toolStripDropDownButton2.ImageTransparentColor = Color.Magenta;
            this.toolStripDropDownButton2.Name = "toolStripDropDownButton2";
            this.toolStripDropDownButton2.Size = new Size(42, 22);
            this.toolStripDropDownButton2.Text = "设置";

            this.设置选择项ToolStripMenuItem.Name = "设置选择项ToolStripMenuItem";
            this.设置选择项ToolStripMenuItem.Size = new Size(130, 22);
            this.设置选择项ToolStripMenuItem.Text = "设置选择项";
            this.设置选择项ToolStripMenuItem.Click += new EventHandler(this.设置选择项ToolStripMenuItem_Click);

            this.设置所有ToolStripMenuItem.Name = "设置所有ToolStripMenuItem";
            this.设置所有ToolStripMenuItem.Size = new Size(130, 22);
            this.设置所有ToolStripMenuItem.Text = "设置所有";
            this.设置所有ToolStripMenuItem.Click += new EventHandler(this.设置所有ToolStripMenuItem_Click);

            this.comboBox1.DropDownStyle = ComboBoxStyle.DropDownList;
            this.comboBox1.FormattingEnabled = true;
            this.comboBox1.Items.AddRange(new object[] {
                "16*16",
                "24*24",
                "32*32",
                "48*48",
                "64*64",
                "72*72",
                "80*80",
                "96*96",
                "128*128",
                "256*256",
                "自定义设置"});
            this.comboBox1.Location = new Point(12, 75);
            this.comboBox1.Margin = new Padding(3, 4, 3, 4);
            this.comboBox1.Name = "comboBox1";
            this.comboBox1.Size = new Size(126, 23);
            this.comboBox1.TabIndex = 10;
            this.comboBox1.SelectedIndexChanged += new EventHandler(this.comboBox1_SelectedIndexChanged);

            this.radioButton1.AutoSize = true;
            this.radioButton1.Checked = true;
            this.radioButton1.Location = new Point(7, -11);
            this.radioButton1.Margin = new Padding(3, 4, 3, 4);
            this.radioButton1.Name = "radioButton1";
            this.radioButton1.Size = new Size(97, 19);
            this.radioButton1.TabIndex = 20;
            this.radioButton1.TabStop = true;
            this.radioButton1.Text = "按文件名编号";
            this.radioButton1.UseVisualStyleBackColor = true;
            this.radioButton1.Visible = false;

            this.nudHeight.Enabled = false;
            this.nudHeight.Location = new Point(58, 151);
            this.nudHeight.Margin = new Padding(3, 4, 3, 4);
            this.nudHeight.Maximum = new decimal(new int[] { 256, 0, 0, 0 });
            this.nudHeight.Minimum = new decimal(new int[] { 16, 0, 0, 0 });
            this.nudHeight.Name = "nudHeight";
            this.nudHeight.Size = new Size(61, 21);
            this.nudHeight.TabIndex = 2;
            this.nudHeight.Value = new decimal(new int[] { 16, 0, 0, 0 });

            this.nudWidth.Enabled = false;
            this.nudWidth.Location = new Point(58, 112);
            this.nudWidth.Margin = new Padding(3, 4, 3, 4);
            this.nudWidth.Maximum = new decimal(new int[] { 256, 0, 0, 0 });
            this.nudWidth.Minimum = new decimal(new int[] { 16, 0, 0, 0 });
            this.nudWidth.Name = "nudWidth";
            this.nudWidth.Size = new Size(61, 21);
            this.nudWidth.TabIndex = 3;
            this.nudWidth.Value = new decimal(new int[] { 16, 0, 0, 0 });
            this.nudWidth.ValueChanged += new EventHandler(this.nudWidth_ValueChanged);

            this.lblWidth.AutoSize = true;
            this.lblWidth.Location = new Point(23, 119);
            this.lblWidth.Name = "lblWidth";
            this.lblWidth.Size = new Size(31, 15);
            this.lblWidth.TabIndex = 9;
            this.lblWidth.Text = "宽：";

            this.lblHeight.AutoSize = true;
            this.lblHeight.Location = new Point(23, 156);
            this.lblHeight.Name = "lblHeight";
            this.lblHeight.Size = new Size(31, 15);
            this.lblHeight.TabIndex = 8;
            this.lblHeight.Text = "高：";

            this.listBox1.FormattingEnabled = true;
            this.listBox1.ItemHeight = 15;
            this.listBox1.Location = new Point(554, 294);
            this.listBox1.Margin = new Padding(3, 4, 3, 4);
            this.listBox1.Name = "listBox1";
            this.listBox1.Size = new Size(139, 109);
            this.listBox1.TabIndex = 22;
            this.listBox1.Visible = false;

            this.radioButton2.AutoSize = true;
            this.radioButton2.Location = new Point(268, -20);
            this.radioButton2.Margin = new Padding(3, 4, 3, 4);
            this.radioButton2.Name = "radioButton2";
            this.radioButton2.Size = new Size(133, 19);
            this.radioButton2.TabIndex = 21;
            this.radioButton2.Text = "按文件顺序自动编号";
            this.radioButton2.UseVisualStyleBackColor = true;
            this.radioButton2.Visible = false;

            this.btnPictureDown.Anchor = ((AnchorStyles)((AnchorStyles.Top | AnchorStyles.Right)));
            this.btnPictureDown.AutoSize = true;
            this.btnPictureDown.BackgroundImage = global::BuildICO.Properties.Resources.Arrow_Down1;
            this.btnPictureDown.BackgroundImageLayout = ImageLayout.Stretch;
            this.btnPictureDown.ImeMode = ImeMode.NoControl;
            this.btnPictureDown.Location = new Point(545, 54);
            this.btnPictureDown.Margin = new Padding(3, 4, 3, 4);
            this.btnPictureDown.Name = "btnPictureDown";
            this.btnPictureDown.Size = new Size(37, 40);
            this.btnPictureDown.TabIndex = 18;
            this.btnPictureDown.UseVisualStyleBackColor = true;
            this.btnPictureDown.Visible = false;
            this.btnPictureDown.Click += new EventHandler(this.btnPictureDown_Click);

            this.btnPictureUp.Anchor = ((AnchorStyles)((AnchorStyles.Top | AnchorStyles.Right)));
            this.btnPictureUp.AutoSize = true;
            this.btnPictureUp.BackgroundImage = global::BuildICO.Properties.Resources.Arrow_Up;
            this.btnPictureUp.BackgroundImageLayout = ImageLayout.Stretch;
            this.btnPictureUp.ImeMode = ImeMode.NoControl;
            this.btnPictureUp.Location = new Point(636, 101);
            this.btnPictureUp.Margin = new Padding(3, 4, 3, 4);
            this.btnPictureUp.Name = "btnPictureUp";
            this.btnPictureUp.Size = new Size(37, 40);
            this.btnPictureUp.TabIndex = 19;
            this.btnPictureUp.UseVisualStyleBackColor = true;
            this.btnPictureUp.Visible = false;
            this.btnPictureUp.Click += new EventHandler(this.btnPictureUp_Click);

            this.panel1.Anchor = ((AnchorStyles)(((AnchorStyles.Top | AnchorStyles.Bottom) | AnchorStyles.Left)));
            this.panel1.Controls.Add(this.label6);
            this.panel1.Controls.Add(this.label5);
            this.panel1.Controls.Add(this.label3);
            this.panel1.Controls.Add(this.label2);
            this.panel1.Controls.Add(this.button6);
            this.panel1.Controls.Add(this.button5);
            this.panel1.Controls.Add(this.button1);
            this.panel1.Controls.Add(this.label1);
            this.panel1.Controls.Add(this.groupBox1);
            this.panel1.Controls.Add(this.panel2);
            this.panel1.Location = new Point(3, 8);
            this.panel1.Margin = new Padding(3, 4, 3, 4);
            this.panel1.Name = "panel1";
            this.panel1.Size = new Size(250, 488);
            this.panel1.TabIndex = 5;

            this.label6.AutoSize = true;
            this.label6.Font = new Font("Arial", 12F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.label6.ForeColor = Color.Black;
            this.label6.Location = new Point(14, 382);
            this.label6.Name = "label6";
            this.label6.Size = new Size(52, 19);
            this.label6.TabIndex = 32;
            this.label6.Text = "Tips: ";

            this.label5.AutoSize = true;
            this.label5.Font = new Font("Arial", 10.5F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.label5.ForeColor = Color.Blue;
            this.label5.Location = new Point(23, 412);
            this.label5.Name = "label5";
            this.label5.Size = new Size(213, 48);
            this.label5.TabIndex = 31;
            this.label5.Text = "Please repeat step 1 and step 2\r\nif modify or add images into ICO \r\nfiles. ";

            this.label3.AutoSize = true;
            this.label3.Font = new Font("Arial", 10.5F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.label3.ForeColor = Color.Black;
            this.label3.Location = new Point(130, 319);
            this.label3.Name = "label3";
            this.label3.Size = new Size(29, 16);
            this.label3.TabIndex = 30;
            this.label3.Text = "OR";

            this.label2.AutoSize = true;
            this.label2.Font = new Font("Arial", 14.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.label2.ForeColor = Color.Black;
            this.label2.Location = new Point(12, 242);
            this.label2.Name = "label2";
            this.label2.Size = new Size(104, 22);
            this.label2.TabIndex = 29;
            this.label2.Text = "2nd Step: ";

            this.button6.Location = new Point(23, 46);
            this.button6.Margin = new Padding(3, 4, 3, 4);
            this.button6.Name = "button6";
            this.button6.Size = new Size(223, 50);
            this.button6.TabIndex = 28;
            this.button6.Text = "Select the path of image file";
            this.button6.UseVisualStyleBackColor = true;
            this.button6.Click += new EventHandler(this.button6_Click);

            this.button5.Enabled = false;
            this.button5.Location = new Point(50, 339);
            this.button5.Margin = new Padding(3, 4, 3, 4);
            this.button5.Name = "button5";
            this.button5.Size = new Size(195, 40);
            this.button5.TabIndex = 24;
            this.button5.Text = "Add to ICO file";
            this.button5.UseVisualStyleBackColor = true;
            this.button5.Click += new EventHandler(this.button5_Click);

            this.button1.Enabled = false;
            this.button1.Location = new Point(50, 272);
            this.button1.Margin = new Padding(3, 4, 3, 4);
            this.button1.Name = "button1";
            this.button1.Size = new Size(195, 40);
            this.button1.TabIndex = 23;
            this.button1.Text = "Create the new ICO file";
            this.button1.UseVisualStyleBackColor = true;
            this.button1.Click += new EventHandler(this.button1_Click_1);

            this.label1.AutoSize = true;
            this.label1.Font = new Font("Arial", 14.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.label1.ForeColor = Color.Black;
            this.label1.Location = new Point(14, 15);
            this.label1.Name = "label1";
            this.label1.Size = new Size(92, 22);
            this.label1.TabIndex = 27;
            this.label1.Text = "1st Step:";

            this.groupBox1.Controls.Add(this.textBox1);
            this.groupBox1.Controls.Add(this.pictureBox2);
            this.groupBox1.Location = new Point(23, 99);
            this.groupBox1.Margin = new Padding(3, 4, 3, 4);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Padding = new Padding(3, 4, 3, 4);
            this.groupBox1.Size = new Size(222, 125);
            this.groupBox1.TabIndex = 25;
            this.groupBox1.TabStop = false;

            this.textBox1.BackColor = Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.textBox1.Location = new Point(3, 12);
            this.textBox1.Margin = new Padding(3, 4, 3, 4);
            this.textBox1.Multiline = true;
            this.textBox1.Name = "textBox1";
            this.textBox1.ReadOnly = true;
            this.textBox1.Size = new Size(210, 106);
            this.textBox1.TabIndex = 1;
            this.textBox1.Text = "The format of file that supported is ICO,JPG,BMP,GIF,PNG\r\n------------------------\r\nIf image size is larger than 256*256, it will be automatically converted to 255*255";

            this.pictureBox2.Image = global::BuildICO.Properties.Resources.back1;
            this.pictureBox2.Location = new Point(206, -4);
            this.pictureBox2.Margin = new Padding(3, 4, 3, 4);
            this.pictureBox2.Name = "pictureBox2";
            this.pictureBox2.Size = new Size(30, 32);
            this.pictureBox2.TabIndex = 26;
            this.pictureBox2.TabStop = false;
            this.pictureBox2.Visible = false;

            this.panel2.BorderStyle = BorderStyle.FixedSingle;
            this.panel2.Controls.Add(this.pictureBox1);
            this.panel2.Location = new Point(194, 128);
            this.panel2.Margin = new Padding(3, 4, 3, 4);
            this.panel2.Name = "panel2";
            this.panel2.Size = new Size(142, 148);
            this.panel2.TabIndex = 9;
            this.panel2.Visible = false;

            this.pictureBox1.BackColor = Color.Transparent;
            this.pictureBox1.Cursor = Cursors.Default;
            this.pictureBox1.Location = new Point(16, 22);
            this.pictureBox1.Margin = new Padding(3, 4, 3, 4);
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.Size = new Size(92, 82);
            this.pictureBox1.SizeMode = PictureBoxSizeMode.AutoSize;
            this.pictureBox1.TabIndex = 1;
            this.pictureBox1.TabStop = false;

            this.dgvPictureList.AllowUserToAddRows = false;
            this.dgvPictureList.AllowUserToDeleteRows = false;
            dataGridViewCellStyle1.BackColor = Color.WhiteSmoke;
            this.dgvPictureList.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle1;
            this.dgvPictureList.Anchor = ((AnchorStyles)((((AnchorStyles.Top | AnchorStyles.Bottom) | AnchorStyles.Left) | AnchorStyles.Right)));
            this.dgvPictureList.BackgroundColor = SystemColors.Control;
            this.dgvPictureList.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvPictureList.Columns.AddRange(new DataGridViewColumn[] {
                this.位置,
                this.Column1,
                this.Column2,
                this.Column3});
            this.dgvPictureList.EditMode = DataGridViewEditMode.EditOnEnter;
            this.dgvPictureList.Location = new Point(264, 54);
            this.dgvPictureList.Margin = new Padding(3, 4, 3, 4);
            this.dgvPictureList.Name = "dgvPictureList";
            this.dgvPictureList.RowHeadersVisible = false;
            this.dgvPictureList.RowTemplate.Height = 23;
            this.dgvPictureList.Size = new Size(596, 448);
            this.dgvPictureList.TabIndex = 4;
            this.dgvPictureList.CellEnter += new DataGridViewCellEventHandler(this.dgvPictureList_CellEnter);

            this.位置.FillWeight = 30F;
            this.位置.HeaderText = "Position";
            this.位置.Name = "位置";
            this.位置.ReadOnly = true;
            this.位置.Width = 60;

            this.Column1.HeaderText = "File";
            this.Column1.Name = "Column1";
            this.Column1.ReadOnly = true;
            this.Column1.Width = 300;

            this.Column2.HeaderText = "Resolution";
            this.Column2.Name = "Column2";
            this.Column2.ReadOnly = true;

            this.Column3.HeaderText = "Column3";
            this.Column3.Name = "Column3";
            this.Column3.ReadOnly = true;
            this.Column3.Visible = false;

            this.tabPage2.Controls.Add(this.checkBox1);
            this.tabPage2.Controls.Add(this.comboBox3);
            this.tabPage2.Controls.Add(this.button2);
            this.tabPage2.Controls.Add(this.dgpic);
            this.tabPage2.Controls.Add(this.button3);
            this.tabPage2.Controls.Add(this.button4);
            this.tabPage2.Location = new Point(4, 24);
            this.tabPage2.Margin = new Padding(3, 4, 3, 4);
            this.tabPage2.Name = "tabPage2";
            this.tabPage2.Padding = new Padding(3, 4, 3, 4);
            this.tabPage2.Size = new Size(870, 521);
            this.tabPage2.TabIndex = 1;
            this.tabPage2.Text = "Preview of ICON File";
            this.tabPage2.UseVisualStyleBackColor = true;

            this.checkBox1.Anchor = ((AnchorStyles)((AnchorStyles.Bottom | AnchorStyles.Right)));
            this.checkBox1.AutoSize = true;
            this.checkBox1.Location = new Point(693, 490);
            this.checkBox1.Margin = new Padding(3, 4, 3, 4);
            this.checkBox1.Name = "checkBox1";
            this.checkBox1.Size = new Size(155, 19);
            this.checkBox1.TabIndex = 24;
            this.checkBox1.Text = "Filter Background Color";
            this.checkBox1.UseVisualStyleBackColor = true;
            this.checkBox1.CheckedChanged += new EventHandler(this.checkBox1_CheckedChanged);

            this.comboBox3.Anchor = ((AnchorStyles)((AnchorStyles.Bottom | AnchorStyles.Left)));
            this.comboBox3.DropDownStyle = ComboBoxStyle.DropDownList;
            this.comboBox3.FormattingEnabled = true;
            this.comboBox3.Location = new Point(317, 489);
            this.comboBox3.Margin = new Padding(3, 4, 3, 4);
            this.comboBox3.Name = "comboBox3";
            this.comboBox3.Size = new Size(108, 23);
            this.comboBox3.TabIndex = 23;
            this.comboBox3.SelectedIndexChanged += new EventHandler(this.comboBox3_SelectedIndexChanged);

            this.button2.Anchor = ((AnchorStyles)((AnchorStyles.Bottom | AnchorStyles.Left)));
            this.button2.Location = new Point(21, 481);
            this.button2.Margin = new Padding(3, 4, 3, 4);
            this.button2.Name = "button2";
            this.button2.Size = new Size(87, 40);
            this.button2.TabIndex = 22;
            this.button2.Text = "Open";
            this.button2.UseVisualStyleBackColor = true;
            this.button2.Click += new EventHandler(this.button2_Click_1);

            this.dgpic.AllowUserToAddRows = false;
            this.dgpic.AllowUserToDeleteRows = false;
            dataGridViewCellStyle2.BackColor = Color.WhiteSmoke;
            this.dgpic.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle2;
            this.dgpic.Anchor = ((AnchorStyles)((((AnchorStyles.Top | AnchorStyles.Bottom) | AnchorStyles.Left) | AnchorStyles.Right)));
            this.dgpic.BackgroundColor = SystemColors.Control;
            this.dgpic.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            dataGridViewCellStyle3.Alignment = DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle3.BackColor = SystemColors.Window;
            dataGridViewCellStyle3.Font = new Font("Arial", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle3.ForeColor = SystemColors.ControlText;
            dataGridViewCellStyle3.SelectionBackColor = SystemColors.Menu;
            dataGridViewCellStyle3.SelectionForeColor = SystemColors.HighlightText;
            dataGridViewCellStyle3.WrapMode = DataGridViewTriState.False;
            this.dgpic.DefaultCellStyle = dataGridViewCellStyle3;
            this.dgpic.EditMode = DataGridViewEditMode.EditOnEnter;
            this.dgpic.Location = new Point(21, 19);
            this.dgpic.Margin = new Padding(3, 4, 3, 4);
            this.dgpic.MultiSelect = false;
            this.dgpic.Name = "dgpic";
            this.dgpic.RowHeadersVisible = false;
            this.dgpic.RowTemplate.Height = 23;
            this.dgpic.Size = new Size(827, 459);
            this.dgpic.TabIndex = 5;
            this.dgpic.RowPrePaint += new DataGridViewRowPrePaintEventHandler(this.dgpic_RowPrePaint);
            this.dgpic.Paint += new PaintEventHandler(this.dgpic_Paint);

            this.button3.Anchor = ((AnchorStyles)((AnchorStyles.Bottom | AnchorStyles.Left)));
            this.button3.AutoSize = true;
            this.button3.BackgroundImage = global::BuildICO.Properties.Resources.Arrow_L;
            this.button3.BackgroundImageLayout = ImageLayout.Stretch;
            this.button3.ImeMode = ImeMode.NoControl;
            this.button3.Location = new Point(253, 483);
            this.button3.Margin = new Padding(3, 4, 3, 4);
            this.button3.Name = "button3";
            this.button3.Size = new Size(57, 36);
            this.button3.TabIndex = 20;
            this.button3.UseVisualStyleBackColor = true;
            this.button3.Click += new EventHandler(this.button3_Click);

            this.button4.Anchor = ((AnchorStyles)((AnchorStyles.Bottom | AnchorStyles.Left)));
            this.button4.AutoSize = true;
            this.button4.BackgroundImage = global::BuildICO.Properties.Resources.Arrow_R;
            this.button4.BackgroundImageLayout = ImageLayout.Stretch;
            this.button4.ImeMode = ImeMode.NoControl;
            this.button4.Location = new Point(433, 486);
            this.button4.Margin = new Padding(3, 4, 3, 4);
            this.button4.Name = "button4";
            this.button4.Size = new Size(55, 36);
            this.button4.TabIndex = 21;
            this.button4.UseVisualStyleBackColor = true;
            this.button4.Click += new EventHandler(this.button4_Click);

            this.openFileDialog1.FileName = "openFileDialog1";
            this.openFileDialog1.Filter = "*.ICO|*.ICO";

            this.AcceptButton = this.btnPictureDown;
            this.AutoScaleDimensions = new SizeF(7F, 15F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.AutoSize = true;
            this.ClientSize = new Size(885, 559);
            this.Controls.Add(this.tabControl1);
            this.Controls.Add(this.statusStrip1);
            this.Controls.Add(this.toolStrip1);
            this.Font = new Font("Arial", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.Icon = ((Icon)(resources.GetObject("$this.Icon")));
            this.Margin = new Padding(3, 4, 3, 4);
            this.Name = "frm_BuildDWICO";
            this.ShowIcon = false;
            this.Text = "FENTAVIO ICO File Generator";
            this.Load += new EventHandler(this.frm_BuildDWICO_Load);
            this.toolStrip1.ResumeLayout(false);
            this.toolStrip1.PerformLayout();
            this.statusStrip1.ResumeLayout(false);
            this.statusStrip1.PerformLayout();
            this.tabControl1.ResumeLayout(false);
            this.tabPage1.ResumeLayout(false);
            this.tabPage1.PerformLayout();
            this.grbDataSetting.ResumeLayout(false);
            this.grbDataSetting.PerformLayout();
            this.toolStrip2.ResumeLayout(false);
            this.toolStrip2.PerformLayout();
            ((ISupportInitialize)(this.nudHeight)).EndInit();
            ((ISupportInitialize)(this.nudWidth)).EndInit();
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            ((ISupportInitialize)(this.pictureBox2)).EndInit();
            this.panel2.ResumeLayout(false);
            this.panel2.PerformLayout();
            ((ISupportInitialize)(this.pictureBox1)).EndInit();
            ((ISupportInitialize)(this.dgvPictureList)).EndInit();
            this.tabPage2.ResumeLayout(false);
            this.tabPage2.PerformLayout();
            ((ISupportInitialize)(this.dgpic)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
