using System;
using System.Windows.Forms;
using System.IO;


namespace TheCSMsat
{
    /// <summary>
    /// Wraps the folder dialog that sets the working directory.
    /// </summary>
    public class DirectoryBrowser
    {
        FolderBrowserDialog theFolderBrowser;

        public DirectoryBrowser()
        {
            theFolderBrowser = new FolderBrowserDialog();
            theFolderBrowser.RootFolder = Environment.SpecialFolder.Desktop;
            // Only folders of the file system can be picked.
            theFolderBrowser.Description = "Set Working Directory";

        }

        /// <summary>
        /// Cancelling the dialog returns the process's current directory, so callers cannot tell a
        /// cancel from choosing that folder; the result is never null.
        /// </summary>
        public String GetFolder()
        {
            if (theFolderBrowser.ShowDialog() == DialogResult.OK)
                return theFolderBrowser.SelectedPath;
            else
                return Directory.GetCurrentDirectory();
        }


    }
}
