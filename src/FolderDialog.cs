using System.Windows.Forms;

namespace BuildICO
{
    /// <summary>
    /// Asks the user for a folder. Path holds the chosen folder after DisplayDialog returns OK.
    /// </summary>
    public class FolderDialog
    {
        private FolderBrowserDialog folderBrowserDialog = new FolderBrowserDialog();

        public string Path
        {
            get { return folderBrowserDialog.SelectedPath; }
        }

        public DialogResult DisplayDialog()
        {
            return folderBrowserDialog.ShowDialog();
        }
    }
}
