using Aspose.Email.Storage.Pst;

namespace JalvoVik
{
    // One folder of the mailbox's folder tree, with its path from the root.
    public class FolderNodeInfo
    {
        /// <summary>
        /// Both values are kept as given; neither is checked for null or empty.
        /// </summary>
        public FolderNodeInfo(FolderInfo folder, string folderPath)
        {
            Folder = folder;
            FolderPath = folderPath;
        }

        public FolderInfo Folder { get; }
        public string FolderPath { get; }
    }
}
