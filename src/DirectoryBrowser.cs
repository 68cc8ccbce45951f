using System;
using System.Windows.Forms;
using System.Windows.Forms.Design;
using System.IO;


namespace TheCSMsat
{
    /// <summary>
    /// Derives from FolderNameEditor to reach its protected nested FolderBrowser type.
    /// </summary>
    public class DirectoryBrowser : FolderNameEditor
    {
        FolderNameEditor.FolderBrowser theFolderBrowser;

        public DirectoryBrowser()
        {
            theFolderBrowser = new FolderNameEditor.FolderBrowser();
            theFolderBrowser.StartLocation = FolderNameEditor.FolderBrowserFolder.Desktop;
            // Folders outside the file system cannot be picked.
            theFolderBrowser.Style = FolderNameEditor.FolderBrowserStyles.RestrictToFilesystem;
            theFolderBrowser.Description = "Set Working Directory";

        }

        /// <summary>
        /// Cancelling the dialog returns the process's current directory, so callers cannot tell a
        /// cancel from choosing that folder; the result is never null.
        /// </summary>
        public String GetFolder()
        {
            if (theFolderBrowser.ShowDialog() == DialogResult.OK)
                return theFolderBrowser.DirectoryPath;
            else
                return Directory.GetCurrentDirectory();
        }


    }
}
