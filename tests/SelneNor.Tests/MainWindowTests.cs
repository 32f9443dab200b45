/*
 * Drives the main window from start to finish. It opens a mailbox through Program.OpenMailbox and
 * shows the form. It then reads private fields by reflection to check the folder map, the folder
 * tree, the item list and the contact panel as the selection changes. A MessageBoxAnswerer is
 * created before any form, so message boxes are clicked away and recorded, and each test ends by
 * checking which messages appeared.
 */
using System.Collections.Generic;
using System.IO;
using System.Linq;
using JalvoVik;
using static SelneNor.Tests.TestSupport;

namespace SelneNor.Tests
{
    public class MainWindowTests
    {
        /// <summary>
        /// Collects the text of a control and, depth first, of every control nested under it, so an
        /// assertion can find a value wherever the details panel placed it.
        /// </summary>
        private static IEnumerable<string> Texts(Control control)
        {
            return new[] { control.Text }.Concat(control.Controls.Cast<Control>().SelectMany(Texts));
        }

        [Fact]
        public void TheSampleOpensWithItsFoldersAndAContactShowsItsDetails()
        {
            using (var answerer = new MessageBoxAnswerer())
            using (MainForm mainForm = Program.OpenMailbox("sample.pst"))
            {
                mainForm.Show();
                var folderMap = Get<Dictionary<string, FolderNodeInfo>>(mainForm, "m_folderMap");
                Assert.Contains(Path.Combine("Inbox", "Projects"), folderMap.Keys);
                Assert.Equal(8, folderMap.Count);

                TreeView tree = Get<TreeView>(mainForm, "treeViewFolders");
                TreeNode root = tree.Nodes.Cast<TreeNode>().Single();
                Assert.Equal(new[] { "Inbox", "Sent Items", "Contacts", "Calendar", "Tasks", "Journal" }, root.Nodes.Cast<TreeNode>().Select(n => n.Text));
                Assert.Equal("Projects", root.Nodes[0].Nodes.Cast<TreeNode>().Single().Text);

                // Selecting the third top-level node is expected to fill listViewItems with that
                // folder's contacts through the tree's selection handling.
                tree.SelectedNode = root.Nodes[2];
                ListView items = Get<ListView>(mainForm, "listViewItems");
                Assert.Equal(new[] { "Anna Berg", "Lars Holm" }, items.Items.Cast<ListViewItem>().Select(i => i.Text));

                items.Items[0].Selected = true;
                ContactDetails contactDetails = Get<ContactDetails>(mainForm, "contactDetails");
                List<string> shown = Texts(contactDetails).ToList();
                foreach (string text in new[] { "Anna Berg", "anna.berg@example.com", "+47 22 00 11 22", "+47 900 11 222", "+47 22 33 44 55",
                                                "Berg Consulting", "Director", "Storgata 1, Oslo, 0155, Norway", "Met at the spring fair." })
                    Assert.Contains(text, shown);

                // The first row of the current contact is kept so that, after the switch to the
                // second contact, the test can check that the old rows were disposed rather than
                // left behind.
                Control annasRow = Get<Panel>(contactDetails, "panelContact").Controls[0];
                items.Items[0].Selected = false;
                items.Items[1].Selected = true;
                Assert.Contains("Fjordveien 7, Bergen, 5003, Norway", Texts(contactDetails));
                Assert.True(annasRow.IsDisposed);
                // No message box may have appeared during the whole run.
                Assert.Empty(answerer.Messages);
            }
        }

        [Fact]
        public void AFileThatIsNotAMailboxGivesAMessageAndNoWindow()
        {
            // The file has a mailbox extension but holds only seven raw bytes instead of a store,
            // so loading it must fail.
            string path = Path.Combine(NewFolder(), "real.pst");
            File.WriteAllBytes(path, new byte[] { 0x21, 0x42, 0x44, 0x4E, 0x00, 0x01, 0x02 });

            using (var answerer = new MessageBoxAnswerer())
            {
                // OpenMailbox reports the failure by returning null after exactly one message box,
                // which the answerer closes.
                Assert.Null(Program.OpenMailbox(path));
                Assert.Contains("not a mailbox", Assert.Single(answerer.Messages));
            }
        }
    }
}
