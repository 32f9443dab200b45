/*
 * Shows an opened mailbox as a folder tree beside a list of items, and starts the two export
 * dialogs. The constructor builds the tree from the storage's root folder and stores each
 * FolderInfo in its node's Tag. Selecting a node lists that folder's items, with each row's
 * MessageInfo in its Tag. Selecting a contact row loads the extracted message into the contact
 * panel. Both buttons pass the same storage, folder map and path on to a modal dialog.
 */
using System;
using System.Collections.Generic;
using System.IO;
using Aspose.Email.Storage.Pst;
using JalvoVik.HelperClasses;
using LicenseApi;

namespace JalvoVik
{
    public partial class MainForm : Form
    {
        private readonly PersonalStorage m_loadedOst;
        private readonly Dictionary<string, FolderNodeInfo> m_folderMap;
        private readonly string m_ostFilePath;

        public MainForm(PersonalStorage loadedOst, Dictionary<string, FolderNodeInfo> folderMap, string ostFilePath)
        {
            InitializeComponent();
            Text = CToolDetails.ToolTitle + " - " + ostFilePath;

            m_loadedOst = loadedOst;
            m_folderMap = folderMap;
            m_ostFilePath = ostFilePath;

            TreeNode rootNode = treeViewFolders.Nodes.Add(Path.GetFileName(ostFilePath));
            AddFolderNodes(rootNode, loadedOst.RootFolder);
            rootNode.Expand();
        }

        /// <summary>
        /// Recurses depth first and sets the Tag before adding children, so every node, the root
        /// included, carries its FolderInfo and the cast in treeViewFolders_AfterSelect holds.
        /// </summary>
        private static void AddFolderNodes(TreeNode node, FolderInfo folder)
        {
            node.Tag = folder;
            foreach (FolderInfo subFolder in folder.GetSubFolders())
                AddFolderNodes(node.Nodes.Add(subFolder.DisplayName), subFolder);
        }

        private void treeViewFolders_AfterSelect(object sender, TreeViewEventArgs e)
        {
            listViewItems.BeginUpdate();
            listViewItems.Items.Clear();
            foreach (MessageInfo messageInfo in ((FolderInfo)e.Node.Tag).GetContents())
            {
                ListViewItem item = listViewItems.Items.Add(messageInfo.Subject);
                item.SubItems.Add(messageInfo.MessageClass);
                item.Tag = messageInfo;
            }
            listViewItems.EndUpdate();
        }

        private void listViewItems_SelectedIndexChanged(object sender, EventArgs e)
        {
            // The event also fires when the selection is cleared, and then there is no selected
            // item to read.
            if (listViewItems.SelectedItems.Count == 0)
                return;

            MessageInfo messageInfo = (MessageInfo)listViewItems.SelectedItems[0].Tag;
            // GetItemCategory gives null for an unknown class, and null compares unequal to
            // CONTACT, so only contacts change the panel; selecting another item leaves the last
            // contact shown.
            if (Form_progressBar.GetItemCategory(messageInfo.MessageClass) == EnumItemCategory.CONTACT)
                contactDetails.LoadContact(m_loadedOst.ExtractMessage(messageInfo));
        }

        private void btnExtractAttachments_Click(object sender, EventArgs e)
        {
            using (FilterAndExport filterAndExport = new FilterAndExport(m_loadedOst, m_folderMap, m_ostFilePath, ToolVersion.Lite, new CExportOptions()))
            {
                filterAndExport.ShowDialog(this);
            }
        }

        private void btnExportEmailAddresses_Click(object sender, EventArgs e)
        {
            using (MailAddressFilterAndExports mailAddressFilterAndExports = new MailAddressFilterAndExports(m_loadedOst, m_folderMap, m_ostFilePath, ToolVersion.Lite, new CMailAddressExportOptions()))
            {
                mailAddressFilterAndExports.ShowDialog(this);
            }
        }
    }
}
