/*
 * Opens an Outlook data file given as the first argument or picked in a file dialog, loads it with
 * Aspose.Email's PersonalStorage and runs MainForm over it. OpenMailbox first maps every folder,
 * depth first, by its path from the root, and records the file name in CurrentFileInfo. A
 * cancelled pick or a failed load ends the program without a window.
 */
using System;
using System.Collections.Generic;
using System.IO;
using Aspose.Email.Storage.Pst;

namespace JalvoVik
{
    internal static class Program
    {
        /// <summary>
        /// WinForms and the common file dialog need a single-threaded apartment.
        /// </summary>
        [STAThread]
        private static void Main(string[] args)
        {
            Application.EnableVisualStyles();
            // Must run before any window exists, hence ahead of the file dialog.
            Application.SetCompatibleTextRenderingDefault(false);

            string ostFilePath = args.Length > 0 ? args[0] : AskForMailbox();
            if (string.IsNullOrEmpty(ostFilePath))
                return;

            MainForm mainForm = OpenMailbox(ostFilePath);
            if (mainForm != null)
                Application.Run(mainForm);
        }

        private static string AskForMailbox()
        {
            using (OpenFileDialog openFileDialog = new OpenFileDialog())
            {
                openFileDialog.Filter = "Outlook Data Files (*.pst;*.ost)|*.pst;*.ost|All Files (*.*)|*.*";
                return openFileDialog.ShowDialog() == DialogResult.OK ? openFileDialog.FileName : null;
            }
        }

        // Loads the mailbox and maps its folders by path; a file that does not open gives a message and null.
        internal static MainForm OpenMailbox(string ostFilePath)
        {
            PersonalStorage loadedOst;
            try
            {
                loadedOst = PersonalStorage.FromFile(ostFilePath);
            }
            catch (Exception ex)
            {
                MessageBox.Show(
                    "Unable to open the selected file." + "\n\n" + ex.Message,
                    CToolDetails.ToolTitle,
                    MessageBoxButtons.OK,
                    MessageBoxIcon.Error);
                return null;
            }

            Dictionary<string, FolderNodeInfo> folderMap = new Dictionary<string, FolderNodeInfo>();
            // Keys begin with the root's display name and join levels with the platform separator,
            // e.g. Top\Inbox\Projects on Windows.
            AddFolders(folderMap, loadedOst.RootFolder, loadedOst.RootFolder.DisplayName);
            CurrentFileInfo.CurrentFileName = ostFilePath;
            return new MainForm(loadedOst, folderMap, ostFilePath);
        }

        private static void AddFolders(Dictionary<string, FolderNodeInfo> folderMap, FolderInfo folder, string folderPath)
        {
            // Indexer assignment: a later folder with the same path, such as a same-named sibling,
            // replaces the earlier entry rather than throwing.
            folderMap[folderPath] = new FolderNodeInfo(folder, folderPath);
            foreach (FolderInfo subFolder in folder.GetSubFolders())
                AddFolders(folderMap, subFolder, Path.Combine(folderPath, subFolder.DisplayName));
        }
    }
}
