/*
 * Packs the pictures listed in the owning form's grid into one binary file, then appends a text
 * record of the build to a project file. The Build button picks the target file. In new mode
 * Buildconfigbin truncates it; otherwise ADDconfigbin writes over an existing file and places new
 * pixel data after what is already there. Both write a fixed-size header table at the start: one
 * entry of 4*pix bytes per picture id. Each picture is resized through frmBI into frmBI.fimg, and
 * buildPic writes its pixels past the table. BuildICOPrj runs only when the binary step returns
 * true.
 */
using System;
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
using System.Windows.Forms;

namespace BuildICO
{
    public partial class frmprogress : Form
    {
        internal Label label1;
        internal Label label2;
        internal ProgressBar BuildProgress;
        internal Button button1;
        internal Button button2;
        internal Button button3;
        private GroupBox groupBox1;
        private ComboBox comboBox2;
        private SaveFileDialog saveFileDialog1;
        private OpenFileDialog openFileDialog1;
        /// <summary>
        /// Owning form that supplies the grid, source folder, resize helper and current image; it
        /// must be set before the Build button is clicked.
        /// </summary>
        public frm_BuildDWICO frmBI;
        /// <summary>
        /// Shared by the two build methods, buildPic and getMaxID; buildPic writes through it while
        /// a build method holds it open.
        /// </summary>
        private FileStream dumpFile;
        /// <summary>
        /// Bytes per pixel: 2 selects RGB565, 3 selects 8-bit RGB; it also scales the header entry
        /// size and the table size.
        /// </summary>
        public int pix = 2;
        private string saveICOName = "";
        /// <summary>
        /// Size of the current picture, set per row before buildPic reads it.
        /// </summary>
        private int W;
        private int H;
        /// <summary>
        /// 0 creates a new file through the save dialog; any other value adds to a file chosen in
        /// the open dialog.
        /// </summary>
        public int NewOrAppend = 0;

        public frmprogress()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Reads width*height two-byte pixels from the start of the file, expanding each into a
        /// bitmap pixel.
        /// </summary>
        private void BrowseICO(int iWidth, int iHeight, string ICOFileName)
        {
            FileStream file = new FileStream(ICOFileName, FileMode.Open, FileAccess.Read);

            file.Position = 0;
            int j = 0;
            int k = 0;
            byte[] Buffer = new byte[2];
            byte red, green, blue;

            Bitmap image = new Bitmap(iWidth, iHeight, PixelFormat.Format16bppRgb565);

            for (k = 0; k < iHeight; k++)
            {
                for (j = 0; j < iWidth; j++)
                {
                    file.Read(Buffer, 0, 2);
                    // Byte 0 holds red in bits 7-3 and the top green bits in 2-0; byte 1 holds the
                    // low green bits in 7-5 and blue in 4-0.
                    red = (byte)(Buffer[0] & 0xF8);
                    green = (byte)(((Buffer[0] & 0x07) << 5) + ((Buffer[1] & 0xE0) >> 3));
                    blue = (byte)((Buffer[1] & 0x1F) << 3);
                    image.SetPixel(j, k, Color.FromArgb(red, green, blue));
                   
                }

               
            }
            file.Close();
        }
        private void button2_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void button1_Click(object sender, EventArgs e)
        {

        }

        private void frmprogress_Load(object sender, EventArgs e)
        {

        }

        private void button3_Click(object sender, EventArgs e)
        {
            if (this.NewOrAppend == 0)
            {

                if (saveFileDialog1.ShowDialog() == DialogResult.OK)
                {
                    saveICOName = Path.ChangeExtension(this.saveFileDialog1.FileName, ".ICO");
                    // Case-insensitive path match: if frmBI already has this file open, FICO is
                    // closed before the file is reopened for writing.
                    if (frmBI.BrowseFileName.ToLower() == saveICOName.ToLower())
                    {
                        if (frmBI.FICO != null)
                        {
                            frmBI.FICO.Close();
                        }
                    }
                    // The project log is appended only after the binary step reports success.
                    if (Buildconfigbin())
                        BuildICOPrj();
                }
            }
            else
            {
                if (openFileDialog1.ShowDialog() == DialogResult.OK)
                {
                    saveICOName = this.openFileDialog1.FileName;
                    if (frmBI.BrowseFileName.ToLower() == saveICOName.ToLower())
                    {
                        if (frmBI.FICO != null)
                        {
                            frmBI.FICO.Close();
                        }
                    }
                    if (ADDconfigbin())
                        BuildICOPrj();
                }
            }
        }

        /// <summary>
        /// Writes one block: "depthIndex@folder", then "id@file@size" for each grid row, then a
        /// separator line. The target is a.PrjICO in the same folder for a.ICO, and FileMode.Append
        /// keeps earlier blocks. It always returns true.
        /// </summary>
        public bool BuildICOPrj()
        {
            string PrjFileName = Path.GetFileNameWithoutExtension(saveICOName);
            string BuildPath = Path.GetDirectoryName(saveICOName);
            PrjFileName = Path.Combine(BuildPath, PrjFileName + ".PrjICO");

            FileStream PrjFile = new FileStream(PrjFileName, FileMode.Append);
            StreamWriter DataFile = new StreamWriter(PrjFile);
            try
            {
                //写入图片位深度和路径
                DataFile.WriteLine(frmBI.comboBox2.SelectedIndex.ToString() + "@" + frmBI.LPath.Text);
                //写入每张图片相关信息
                for (int i = 0; i < frmBI.dgvPictureList.RowCount; i++)
                {
                    DataFile.Write(frmBI.dgvPictureList.Rows[i].Cells[0].Value.ToString()+"@");
                    DataFile.Write(frmBI.dgvPictureList.Rows[i].Cells[1].Value.ToString() + "@");
                    DataFile.WriteLine(frmBI.dgvPictureList.Rows[i].Cells[2].Value.ToString());
                }
                DataFile.WriteLine("-------NEXT-------");
            }
            finally
            {
                DataFile.Close();
            }
            return true;
        }


        /// <summary>
        /// Writes a fresh file: the header table first, then each picture's pixels in grid order.
        /// Any exception closes the file, shows an error and returns false, and pictures already
        /// written stay in the file.
        /// </summary>
        public bool Buildconfigbin()
        {
            // Entry layout: bytes 0-1 width and height, 2-5 big-endian offset divided by pix, then
            // the transparent colour (2 bytes for pix 2, 3 bytes for pix 3). Any remaining bytes
            // stay zero.
            byte[] fileHeader = new byte[4 * pix];
            int nPNGID = 0;
            // The table takes 128K entries' worth of space; with pix 2 that is 262144 bytes, room
            // for 32768 eight-byte entries, so pixel data starts at 262144.
            long iOffSet = 128 * 1024 * pix;
            try
            {
                BuildProgress.Maximum = frmBI.dgvPictureList.Rows.Count;
                BuildProgress.Value = 0;
                string image;

                // FileMode.Create truncates, so only the listed pictures remain.
                dumpFile = new FileStream(saveICOName, FileMode.Create, FileAccess.ReadWrite);

                for (int i = 0; i < frmBI.dgvPictureList.Rows.Count; i++)
                {
                    nPNGID = Convert.ToInt16(frmBI.dgvPictureList.Rows[i].Cells[0].Value.ToString());
                    string[] SizePic = frmBI.dgvPictureList.Rows[i].Cells[2].Value.ToString().Split('*');
                    image = frmBI.dgvPictureList.Rows[i].Cells[1].Value.ToString();

                    // The byte cast wraps a size of 256 to 0.
                    fileHeader[0] = (byte)Convert.ToInt16(SizePic[0]);
                    fileHeader[1] = (byte)Convert.ToInt16(SizePic[1]);
                    // Example with pix 2: the first offset is 262144, stored as 131072 =
                    // 0x00020000, giving bytes 00 02 00 00.
                    fileHeader[2] = (byte)(iOffSet / pix >> 24);
                    fileHeader[3] = (byte)(iOffSet / pix >> 16);
                    fileHeader[4] = (byte)(iOffSet / pix >> 8);
                    fileHeader[5] = (byte)(iOffSet / pix);

                    W = fileHeader[0];
                    H = fileHeader[1];
                    // A stored 0 means 255 pixels, so a 256 size ends up resized to 255.
                    if (W == 0) W = 255;
                    if (H == 0) H = 255;
                    // Must run before fimg is read: it leaves the W×H version of this picture in
                    // frmBI.fimg.
                    frmBI.ChangepicSize(W, H, Path.Combine(frmBI.LPath.Text, image), false);

                    // The top-left pixel's colour is stored as the picture's transparent colour.
                    Color pixColor = ((Bitmap)frmBI.fimg).GetPixel(0, 0);

                    if (pix == 3)
                    {
                        fileHeader[6] = pixColor.R;  //设置分块透明色
                        fileHeader[7] = pixColor.G;
                        fileHeader[8] = pixColor.B;
                    }
                    else if (pix == 2)
                    {
                        byte red, green, blue;
                        red = (byte)(pixColor.R & 0xf8);
                        green = (byte)(pixColor.G & 0xfc);
                        blue = (byte)(pixColor.B & 0xf8);

                        // Packs RGB565, where casting to byte drops the overflow. Example: white
                        // gives 0xF8+0x07 = 0xFF and (0xFC<<3 = 0x7E0)+0x1F truncated to 0xFF.
                        fileHeader[6] = (byte)(red + (green >> 5));
                        fileHeader[7] = (byte)((green << 3) + (blue >> 3));
                    }


                    // The entry is placed by picture id, not grid order, so a repeated id
                    // overwrites the earlier entry.
                    dumpFile.Position = nPNGID * 4 * pix;
                    dumpFile.Write(fileHeader, 0, 4 * pix);

                    buildPic(image, iOffSet);
                    // The next picture starts right after this one; 16×16 at pix 2 advances 512
                    // bytes, from 262144 to 262656.
                    iOffSet = iOffSet + W * H * pix;
                    BuildProgress.Value += 1;
                }
                dumpFile.Close();
            }
            catch
            {
                if (dumpFile != null) dumpFile.Close();
                MessageBox.Show("Build ICO Error");
                return false;
            }
            MessageBox.Show("Finished");
            return true;
        }

        //附加数据
        public bool ADDconfigbin()
        {
            // Same per-picture steps as Buildconfigbin, but it opens the chosen file without
            // truncating and appends pixel data.
            byte[] fileHeader = new byte[4 * pix];
            int nPNGID = 0;
            try
            {
                BuildProgress.Maximum = frmBI.dgvPictureList.Rows.Count;
                BuildProgress.Value = 0;
                string image;

                // OpenOrCreate keeps existing entries; only ids in the grid are rewritten.
                dumpFile = new FileStream(saveICOName, FileMode.OpenOrCreate, FileAccess.ReadWrite);

                long iOffSet = dumpFile.Length;
                // New data goes after the file's current end, but never inside the header table,
                // even for a new or short file.
                if (iOffSet < 128 * 1024 * pix) iOffSet = 128 * 1024 * pix;

                for (int i = 0; i < frmBI.dgvPictureList.Rows.Count; i++)
                {
                    nPNGID = Convert.ToInt16(frmBI.dgvPictureList.Rows[i].Cells[0].Value.ToString());
                    string[] SizePic = frmBI.dgvPictureList.Rows[i].Cells[2].Value.ToString().Split('*');
                    image = frmBI.dgvPictureList.Rows[i].Cells[1].Value.ToString();

                    fileHeader[0] = (byte)Convert.ToInt16(SizePic[0]);
                    fileHeader[1] = (byte)Convert.ToInt16(SizePic[1]);
                    fileHeader[2] = (byte)(iOffSet / pix >> 24);
                    fileHeader[3] = (byte)(iOffSet / pix >> 16);
                    fileHeader[4] = (byte)(iOffSet / pix >> 8);
                    fileHeader[5] = (byte)(iOffSet / pix);

                    W = fileHeader[0];
                    H = fileHeader[1];
                    if (W == 0) W = 255;
                    if (H == 0) H = 255;
                    frmBI.ChangepicSize(W, H, Path.Combine(frmBI.LPath.Text, image), false);

                    Color pixColor = ((Bitmap)frmBI.fimg).GetPixel(0, 0);

                    if (pix == 3)
                    {
                        fileHeader[6] = pixColor.R;  //设置分块透明色
                        fileHeader[7] = pixColor.G;
                        fileHeader[8] = pixColor.B;
                    }
                    else if (pix == 2)
                    {
                        byte red, green, blue;
                        red = (byte)(pixColor.R & 0xf8);
                        green = (byte)(pixColor.G & 0xfc);
                        blue = (byte)(pixColor.B & 0xf8);

                        fileHeader[6] = (byte)(red + (green >> 5));
                        fileHeader[7] = (byte)((green << 3) + (blue >> 3));
                    }


                    dumpFile.Position = nPNGID * 4 * pix;
                    dumpFile.Write(fileHeader, 0, 4 * pix);

                    buildPic(image, iOffSet);
                    iOffSet = iOffSet + W * H * pix;
                    BuildProgress.Value += 1;
                }
                dumpFile.Close();
            }
            catch
            {
                if (dumpFile != null) dumpFile.Close();
                MessageBox.Show("Build ICO Error");
                return false;
            }
            MessageBox.Show("Finished");
            return true;

        }

        /// <summary>
        /// Scans 6-byte entries backwards through the first 256 KiB and returns the index of the
        /// last entry whose offset is nonzero. It returns 0 when the file is not larger than 256
        /// KiB or every offset is zero.
        /// </summary>
        private int getMaxID()
        {
            byte[] fileHeader;
            int i;
            long ffirstpixpoint;

            if (dumpFile.Length > 256 * 1024)
            {
                fileHeader = new byte[6];
                // 262144/6 = 43690 entries, so the scan starts at index 43689.
                for (i = 256 * 1024 / 6 - 1; i >= 0; i--)
                {
                    dumpFile.Position = i * 6;
                    dumpFile.Read(fileHeader, 0, 6);
                    ffirstpixpoint = (fileHeader[2] << 24) + (fileHeader[3] << 16) + (fileHeader[4] << 8) + fileHeader[5];
                    if (ffirstpixpoint > 0)
                    {
                        return i;
                    }
                }
            }
            return 0;

        }


        /// <summary>
        /// Converts frmBI.fimg row by row, left to right, into a buffer of W*H*pix bytes and writes
        /// it at FADR. It must be called after W, H and fimg are set for the same picture.
        /// </summary>
        private void buildPic(string picfile, long FADR)
        {
            byte[] dumpimg = new byte[W * H * pix];
            int m = 0;
            Color colorPix;

            byte red, green, blue;

            Bitmap ScImg = (Bitmap)frmBI.fimg;
            // The loop walks the bitmap's own size while the buffer is sized from W and H, so the
            // two must match.
            for (int j = 0; j < ScImg.Height; ++j)
            {
                for (int i = 0; i < ScImg.Width; ++i)
                {
                    colorPix = ScImg.GetPixel(i, j);
                    if (pix == 3)
                    {
                        dumpimg[m++] = colorPix.R;
                        dumpimg[m++] = colorPix.G;
                        dumpimg[m++] = colorPix.B;
                    }
                    else if (pix == 2)
                    {
                        red = (byte)(colorPix.R & 0xf8);
                        green = (byte)(colorPix.G & 0xfc);
                        blue = (byte)(colorPix.B & 0xf8);

                        dumpimg[m++] = (byte)(red + (green >> 5));
                        dumpimg[m++] = (byte)((green << 3) + (blue >> 3));

                    }
                }
            }
            // The caller advances its offset by the same W*H*pix bytes after this write.
            dumpFile.Position = FADR;
            dumpFile.Write(dumpimg, 0, W * H * pix);
        }


        private void comboBox2_SelectedIndexChanged(object sender, EventArgs e)
        {

        }


    }
}
