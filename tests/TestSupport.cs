using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
using System.Reflection;
using System.Windows.Forms;
using NUnit.Framework;

namespace BuildICO.Tests
{
    /// <summary>
    /// Each test gets the main window, shown as Program shows it, and a scratch folder. Dialogs
    /// are answered by a timer, as a user would answer them.
    /// </summary>
    public abstract class FormTest
    {
        protected const BindingFlags Any = BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic;
        protected frm_BuildDWICO main;
        protected string dir;

        [SetUp]
        public void OpenMainWindow()
        {
            // One fixed folder: Mono's file dialog starts in the last folder it used, and fails when
            // that folder is gone.
            dir = Path.Combine(Path.GetTempPath(), "BuildICO.Tests");
            if (Directory.Exists(dir)) Directory.Delete(dir, true);
            Directory.CreateDirectory(dir);
            main = new frm_BuildDWICO();
            main.Show();
        }

        [TearDown]
        public void CloseMainWindow()
        {
            if (main.FICO != null) main.FICO.Close();
            main.Dispose();
            Directory.Delete(dir, true);
        }

        protected static T Get<T>(object target, string field)
        {
            return (T)target.GetType().GetField(field, Any).GetValue(target);
        }

        protected static void Call(object target, string method, params object[] args)
        {
            try
            {
                target.GetType().GetMethod(method, Any).Invoke(target, args);
            }
            catch (TargetInvocationException e)
            {
                throw e.InnerException;
            }
        }

        protected static void Click(object target, string handler)
        {
            Call(target, handler, null, EventArgs.Empty);
        }

        /// <summary>
        /// A w by h PNG of one colour, with a centre block of w / 2 by h / 2 in another.
        /// </summary>
        protected static void Picture(string file, int w, int h, Color outer, Color inner)
        {
            using (Bitmap picture = new Bitmap(w, h, PixelFormat.Format24bppRgb))
            {
                using (Graphics g = Graphics.FromImage(picture))
                {
                    g.Clear(outer);
                    g.FillRectangle(new SolidBrush(inner), w / 4, h / 4, w / 2, h / 2);
                }
                picture.Save(file, ImageFormat.Png);
            }
        }

        /// <summary>
        /// Runs action while a timer types fileName into each file dialog and accepts it, and
        /// answers each message box with its default button (OK, or Yes to replace a file).
        /// Returns the messages shown.
        /// </summary>
        protected static List<string> Answer(string fileName, Action action)
        {
            List<string> messages = new List<string>();
            List<Form> answered = new List<Form>();
            Timer timer = new Timer();
            timer.Interval = 200;
            timer.Tick += delegate
            {
                List<Form> forms = new List<Form>();
                foreach (Form form in Application.OpenForms) forms.Add(form);
                foreach (Form form in forms)
                {
                    FieldInfo text = form.GetType().GetField("msgbox_text", Any);
                    if (text != null)
                    {
                        messages.Add((string)text.GetValue(form));
                        ((Button)form.AcceptButton).PerformClick();
                    }
                    else if (answered.Contains(form))
                    {
                        // The dialog refused the answer: cancel it, so that the test fails
                        // instead of hanging.
                        form.Close();
                    }
                    else if (form.GetType().Name == "DialogForm")
                    {
                        answered.Add(form);
                        foreach (Control control in form.Controls)
                        {
                            ComboBox name = control as ComboBox;
                            if (name != null && name.DropDownStyle == ComboBoxStyle.DropDown) name.Text = fileName;
                        }
                        // Clicked after this tick returns, so the timer goes on to close what the click shows.
                        Button accept = (Button)form.AcceptButton;
                        form.BeginInvoke((MethodInvoker)delegate { accept.PerformClick(); });
                    }
                }
            };
            timer.Start();
            try
            {
                action();
            }
            finally
            {
                timer.Dispose();
            }
            return messages;
        }

        /// <summary>
        /// Lists folder as toolStripButton1_Click does once the folder dialog has given it.
        /// </summary>
        protected void List(string folder)
        {
            Get<ToolStripStatusLabel>(main, "LPath").Text = folder;
            main.dgvPictureList.Rows.Clear();
            Call(main, "Loadpiclist", folder);
        }

        /// <summary>
        /// Presses the build window's button as button1_Click_1 (newOrAppend 0) or button5_Click
        /// (1) opens it, and gives bank to its file dialog.
        /// </summary>
        protected List<string> Build(int newOrAppend, string bank)
        {
            using (frmprogress tform = new frmprogress())
            {
                tform.frmBI = main;
                tform.NewOrAppend = newOrAppend;
                tform.pix = Get<int>(main, "pix");
                return Answer(bank, () => Click(tform, "button3_Click"));
            }
        }

        /// <summary>
        /// Presses "Open" on the preview tab and gives bank to its file dialog.
        /// </summary>
        protected List<string> Open(string bank)
        {
            return Answer(bank, () => Click(main, "button2_Click_1"));
        }

        /// <summary>
        /// Width, height, offset in pixels and the two colour bytes of picture id's index slot.
        /// </summary>
        protected static int[] Slot(byte[] bank, int id)
        {
            int s = id * 8;
            return new int[] { bank[s], bank[s + 1], (bank[s + 2] << 24) | (bank[s + 3] << 16) | (bank[s + 4] << 8) | bank[s + 5], bank[s + 6], bank[s + 7] };
        }
    }
}
