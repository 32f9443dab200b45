/*
 * Drives the email address export on the sample mailbox and on small mailboxes built from XML,
 * through the MailAddressFilterAndExports dialog's Export List, preview, Reset and Save buttons
 * and through Form_progressBar directly. The gathered EmailDictionary is keyed by column position
 * in the saved header, From being 0, To 1, Bcc 3, Calendar 5 and Tasks 6 in these tests. Reading
 * it directly pins which fields feed which column, case-blind de-duplication, whole-day date
 * filtering and the Lite item limit. Saved output is checked as CSV, XLSX, the two-column native
 * CSV and a tree of per-folder files.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using Aspose.Cells;
using Aspose.Email.Storage.Pst;
using ClosedXML.Excel;
using JalvoVik;
using JalvoVik.HelperClasses;
using LicenseApi;
using static SelneNor.Tests.TestSupport;

namespace SelneNor.Tests
{
    public class ExportEmailAddressesTests
    {
        /// <summary>
        /// Send date for every message in tests that apply no date filter.
        /// </summary>
        private const string Day = "2026-03-05T10:00:00";

        /// <summary>
        /// Builds the dialog over the very storage and folder map MainForm holds, with an all-false
        /// options object. Show is needed because PerformClick does nothing on a button that cannot
        /// be selected, and a hidden one cannot.
        /// </summary>
        private static MailAddressFilterAndExports OpenDialog(MainForm mainForm)
        {
            var dialog = new MailAddressFilterAndExports(Get<PersonalStorage>(mainForm, "m_loadedOst"), Get<Dictionary<string, FolderNodeInfo>>(mainForm, "m_folderMap"),
                "sample.pst", ToolVersion.Lite, new CMailAddressExportOptions());
            dialog.Show();
            return dialog;
        }

        private static void Click(Form dialog, string button)
        {
            Get<Button>(dialog, button).PerformClick();
        }

        /// <summary>
        /// First-column text of each preview row in display order, so sort tests can compare order.
        /// </summary>
        private static string[] Preview(Form dialog)
        {
            return Get<ListView>(dialog, "listViewPreview").Items.Cast<ListViewItem>().Select(item => item.Text).ToArray();
        }

        // Gathers the addresses as the dialog's Export List does, on a mailbox holding storeXml.
        private static Form_progressBar Gather(string storeXml, CMailAddressExportOptions options)
        {
            // The returned window outlives the opened mailbox; callers read only the results it
            // already holds.
            using (new MessageBoxAnswerer())
            using (Open(storeXml, out PersonalStorage storage, out var folderMap, out string path))
            {
                var progress = new Form_progressBar(storage, folderMap, options, path, ToolVersion.Lite);
                // The window is expected to close by itself with OK once gathering ends.
                Assert.Equal(DialogResult.OK, progress.ShowDialog());
                return progress;
            }
        }

        /// <summary>
        /// Every kind and every field on; tests switch off what they exclude, while the date
        /// filter, hierarchy and CSV format keep their defaults.
        /// </summary>
        private static CMailAddressExportOptions AllItems()
        {
            return new CMailAddressExportOptions
            {
                ExportMail = true, ExportFrom = true, ExportTo = true, ExportCc = true, ExportBcc = true,
                ExportContacts = true, ExportCalendar = true, ExportTasks = true, ExportJournal = true
            };
        }

        [Fact]
        public void ExportListPreviewsTheUniqueAddressesAndSaveWritesThemAsCsv()
        {
            string destination = NewFolder();
            using (var answerer = new MessageBoxAnswerer())
            using (MainForm mainForm = Program.OpenMailbox("sample.pst"))
            using (MailAddressFilterAndExports dialog = OpenDialog(mainForm))
            {
                // The options object is all false, yet all eight columns fill, so the dialog's own
                // check boxes decide what is gathered.
                Click(dialog, "ExportListBtn");

                ComboBox types = Get<ComboBox>(dialog, "comboBoxPreviewType");
                // All Emails comes first, so a combo index runs one ahead of the saved column
                // order: index 2 is To, the second column.
                Assert.Equal(new[] { "All Emails", "From", "To", "Cc", "Bcc", "Contacts", "Calendar", "Tasks", "Journal" },
                    types.Items.Cast<object>().Select(item => item.ToString()));
                // All Emails counts each address once across all eight columns of the saved file
                // below, which gives 8.
                Assert.Equal(8, Preview(dialog).Length);
                Assert.Equal("Total: 8", Get<Label>(dialog, "lblTotal").Text);

                // The To preview keeps the same order as the saved To column.
                types.SelectedIndex = 2;
                Assert.Equal(new[] { "me@example.com", "anna.berg@example.com", "mia.dahl@example.net" }, Preview(dialog));
                // OnColumnClick is protected, so reflection raises ColumnClick as a header click
                // would: the first click sorts ascending, the second descending.
                MethodInfo columnClick = typeof(ListView).GetMethod("OnColumnClick", BindingFlags.Instance | BindingFlags.NonPublic);
                columnClick.Invoke(Get<ListView>(dialog, "listViewPreview"), new object[] { new ColumnClickEventArgs(0) });
                Assert.Equal(new[] { "anna.berg@example.com", "me@example.com", "mia.dahl@example.net" }, Preview(dialog));
                columnClick.Invoke(Get<ListView>(dialog, "listViewPreview"), new object[] { new ColumnClickEventArgs(0) });
                Assert.Equal(new[] { "mia.dahl@example.net", "me@example.com", "anna.berg@example.com" }, Preview(dialog));

                Get<TextBox>(dialog, "tbLocalPath").Text = destination;
                Click(dialog, "btnSave");

                Assert.Equal(new[] { "EmailAddresses.csv" }, Files(destination));
                // Each column is its own list padded with empty cells, so a row is no single item:
                // From's 4 addresses set 4 data rows, and Bcc's one address leaves three blanks
                // under it.
                Assert.Equal(new[]
                {
                    "From,To,Cc,Bcc,Contacts,Calendar,Tasks,Journal",
                    "anna.berg@example.com,me@example.com,lars.holm@example.com,family@example.org,anna.berg@example.com,mia.dahl@example.net,me@example.com,anna.berg@example.com",
                    "lars.holm@example.com,anna.berg@example.com,,,anna@home.example.org,me@example.com,billing@example.com,",
                    "mia.dahl@example.net,mia.dahl@example.net,,,lars.holm@example.com,ola.nordmann@example.com,,",
                    "me@example.com,,,,,,,"
                }, File.ReadAllLines(OutputFile(destination, "EmailAddresses.csv")));
                Assert.Equal("Email addresses exported successfully.", answerer.Messages.Last());
            }
        }

        [Fact]
        public void TheDialogRefusesIncompleteChoicesAndResetClearsThePreview()
        {
            string destination = NewFolder();
            using (var answerer = new MessageBoxAnswerer())
            using (MainForm mainForm = Program.OpenMailbox("sample.pst"))
            using (MailAddressFilterAndExports dialog = OpenDialog(mainForm))
            {
                // With all five kinds off there is nothing to read, which Export List refuses
                // first.
                foreach (string kind in new[] { "checkBoxMAILS", "checkBoxCONTACT", "checkBoxCALENDAR", "checkBoxTASK", "checkBoxJOURNAL" })
                    Get<CheckBox>(dialog, kind).Checked = false;
                Click(dialog, "ExportListBtn");
                Get<CheckBox>(dialog, "checkBoxCONTACT").Checked = true;
                // Save checks the destination before it checks whether Export List ran, so the
                // empty path is reported first and the next Save, now with a path, asks for Export
                // List.
                Click(dialog, "btnSave");
                Get<TextBox>(dialog, "tbLocalPath").Text = destination;
                Click(dialog, "btnSave");
                Get<CheckBox>(dialog, "cbDateFilter").Checked = true;
                Get<DateTimePicker>(dialog, "dateTimePickerFrom").Value = new DateTime(2026, 5, 2);
                // From one day after To, which Export List refuses.
                Get<DateTimePicker>(dialog, "dateTimePickerTo").Value = new DateTime(2026, 5, 1);
                Click(dialog, "ExportListBtn");

                // Each refusal gives exactly one message, and none of them writes anything to the
                // destination.
                Assert.Equal(new[]
                {
                    "Please select at least one item to export.", "Please select destination folder.",
                    "Please click Export List first.", "From date cannot be greater than To date."
                }, answerer.Messages);
                Assert.Empty(Directory.GetFileSystemEntries(destination));

                Get<CheckBox>(dialog, "cbDateFilter").Checked = false;
                // Only Contacts is still checked, so the preview holds just the three addresses of
                // the saved Contacts column.
                Click(dialog, "ExportListBtn");
                Assert.Equal(new[] { "anna.berg@example.com", "anna@home.example.org", "lars.holm@example.com" }, Preview(dialog));
                // Reset empties the preview and its type list and leaves Export List enabled.
                Click(dialog, "btnResetAll");
                Assert.Empty(Preview(dialog));
                Assert.Empty(Get<ComboBox>(dialog, "comboBoxPreviewType").Items);
                Assert.True(Get<Button>(dialog, "ExportListBtn").Enabled);
            }
        }

        [Fact]
        public void OnlyTheSelectedFieldsAreGatheredEachUniqueIgnoringCase()
        {
            // Gives every field its own address: a mail's sender and To, Cc and Bcc recipients, a
            // contact's Email1, an appointment's sender and guest, and a task's sender; To also
            // repeats in other case.
            string store = "<folder name=\"F\">" +
                           Message("IPM.Note", Day, Recipient("To", "to@x.com") + Recipient("To", "TO@X.com") + Recipient("Cc", "cc@x.com") + Recipient("Bcc", "bcc@x.com"),
                               "PR_SENDER_EMAIL_ADDRESS=\"from@x.com\"") +
                           Message("IPM.Contact", Day, "", "Email1=\"contact@x.com\"") +
                           Message("IPM.Appointment", Day, Recipient("To", "guest@x.com"), "PR_SENDER_EMAIL_ADDRESS=\"host@x.com\"") +
                           Message("IPM.Task", Day, "", "PR_SENDER_EMAIL_ADDRESS=\"task@x.com\"") +
                           "</folder>";
            // With From, Cc, Contacts and Journal off, only keys 1, 3, 5 and 6 appear; an
            // unchecked field gets no key at all rather than an empty list.
            CMailAddressExportOptions options = AllItems();
            options.ExportFrom = false;
            options.ExportCc = false;
            options.ExportContacts = false;
            options.ExportJournal = false;

            using (Form_progressBar progress = Gather(store, options))
            {
                Assert.Equal(new[] { 1, 3, 5, 6 }, progress.EmailDictionary.Keys.OrderBy(k => k));
                Assert.Equal(new[] { "to@x.com" }, progress.EmailDictionary[1]);
                Assert.Equal(new[] { "bcc@x.com" }, progress.EmailDictionary[3]);
                // An appointment's sender and recipients both go to Calendar, not to From or To,
                // sender first.
                Assert.Equal(new[] { "host@x.com", "guest@x.com" }, progress.EmailDictionary[5]);
                Assert.Equal(new[] { "task@x.com" }, progress.EmailDictionary[6]);

                // The workbook holds only the gathered columns in key order, padded with empty
                // cells like the saved file.
                string csv = Path.Combine(NewFolder(), "layout.csv");
                progress.EmailWorkbook.Save(csv, SaveFormat.CSV);
                Assert.Equal(new[] { "To,Bcc,Calendar,Tasks", "to@x.com,bcc@x.com,host@x.com,task@x.com", ",,guest@x.com," }, File.ReadAllLines(csv));
            }
        }

        [Fact]
        public void TheDateFilterTakesTheFromAndToDaysWhole()
        {
            // Each sender address is built from its message's day (the first ten characters of the
            // date), so the kept list shows which dates passed.
            string store = "<folder name=\"F\">" +
                           string.Concat(new[] { "2026-02-28T23:59:59", "2026-03-01T00:00:00", "2026-03-10T23:59:59", "2026-03-11T00:00:00" }
                               .Select(date => Message("IPM.Note", date, "", $"PR_SENDER_EMAIL_ADDRESS=\"{date.Substring(0, 10)}@x.com\""))) +
                           "</folder>";
            CMailAddressExportOptions options = AllItems();
            // From 2026-03-01 to 2026-03-10 keeps 00:00:00 on the first day and 23:59:59 on the
            // last, and drops one second either side.
            options.EnableDateFilter = true;
            options.FromDate = new DateTime(2026, 3, 1);
            options.ToDate = new DateTime(2026, 3, 10);

            using (Form_progressBar progress = Gather(store, options))
                Assert.Equal(new[] { "2026-03-01@x.com", "2026-03-10@x.com" }, progress.EmailDictionary[0]);
        }

        [Fact]
        public void TheLiteVersionReadsOnlyTheDemoLimitOfItems()
        {
            string store = "<folder name=\"F\">" +
                           string.Concat(Enumerable.Range(0, 30).Select(i => Message("IPM.Note", Day, "", $"PR_SENDER_EMAIL_ADDRESS=\"s{i}@x.com\""))) +
                           "</folder>";

            // Thirty distinct senders, yet From holds exactly DemoLimit addresses, so reading
            // stops at the Lite limit.
            using (Form_progressBar progress = Gather(store, AllItems()))
                Assert.Equal(CToolDetails.DemoLimit, progress.EmailDictionary[0].Count);
        }

        [Fact]
        public void SaveAsXlsxWritesTheSameColumns()
        {
            string destination = NewFolder();
            using (new MessageBoxAnswerer())
            using (MainForm mainForm = Program.OpenMailbox("sample.pst"))
            using (MailAddressFilterAndExports dialog = OpenDialog(mainForm))
            {
                // Only the format changes; the columns and their order match the first test's CSV.
                Get<RadioButton>(dialog, "radioButtonXlsx").Checked = true;
                Click(dialog, "ExportListBtn");
                Get<TextBox>(dialog, "tbLocalPath").Text = destination;
                Click(dialog, "btnSave");
            }

            using (var workbook = new XLWorkbook(OutputFile(destination, "EmailAddresses.xlsx")))
            {
                IXLWorksheet sheet = workbook.Worksheets.Single();
                Assert.Equal(new[] { "From", "To", "Cc", "Bcc", "Contacts", "Calendar", "Tasks", "Journal" },
                    sheet.Row(1).CellsUsed().Select(cell => cell.GetString()));
                Assert.Equal(new[] { "anna.berg@example.com", "lars.holm@example.com", "mia.dahl@example.net", "me@example.com" },
                    sheet.Column(1).CellsUsed().Skip(1).Select(cell => cell.GetString()));
                // Row 4, column 6 is the third Calendar address: row 1 is the header and Calendar
                // is the sixth column.
                Assert.Equal("ola.nordmann@example.com", sheet.Cell(4, 6).GetString());
            }
        }

        [Fact]
        public void NativeCsvListsEachUniqueAddressWithItsDisplayNameQuotedWhereNeeded()
        {
            string store = "<folder name=\"F\">" +
                           Message("IPM.Note", Day, Recipient("To", "ola@x.com", "Ola &quot;Big&quot; N") + Recipient("Cc", "nameless@x.com") + Recipient("Bcc", "ANNA@x.com", "Other Name"),
                               "PR_SENDER_EMAIL_ADDRESS=\"anna@x.com\" PR_SENDER_NAME=\"Berg, Anna\"") +
                           Message("IPM.Contact", Day, "", "PR_SUBJECT=\"Ola Nordmann\" Email1=\"ola@x.com\" Email2=\"ola@home.x.com\"") +
                           "</folder>";
            string destination = NewFolder();
            using (new MessageBoxAnswerer())
            using (MainForm mainForm = Open(store, out _, out _, out _))
            using (MailAddressFilterAndExports dialog = OpenDialog(mainForm))
            {
                Get<RadioButton>(dialog, "radioButtonOutlookNativeCSV").Checked = true;
                Click(dialog, "ExportListBtn");
                Assert.Equal("Total: 4", Get<Label>(dialog, "lblTotal").Text);
                Get<TextBox>(dialog, "tbLocalPath").Text = destination;
                Click(dialog, "btnSave");
            }

            Assert.Equal(new[]
            {
                "E-mail Display Name,E-mail Address",
                "\"Berg, Anna\",anna@x.com",
                "\"Ola \"\"Big\"\" N\",ola@x.com",
                "nameless@x.com,nameless@x.com",
                "Ola Nordmann,ola@home.x.com"
            }, File.ReadAllLines(OutputFile(destination, "NativeContacts.csv")));
        }

        [Fact]
        public void SaveWithFolderHierarchyWritesOneFilePerFolder()
        {
            string destination = NewFolder();
            using (var answerer = new MessageBoxAnswerer())
            using (MainForm mainForm = Program.OpenMailbox("sample.pst"))
            using (MailAddressFilterAndExports dialog = OpenDialog(mainForm))
            {
                // Save is clicked without Export List and still succeeds, with one message.
                Get<CheckBox>(dialog, "cbMaintainFolderHierarchy").Checked = true;
                Get<TextBox>(dialog, "tbLocalPath").Text = destination;
                Click(dialog, "btnSave");
                Assert.StartsWith("Email addresses exported successfully.", Assert.Single(answerer.Messages));
            }

            // One EmailAddresses.csv per folder in a matching subfolder, the root's name left out,
            // and no file at the destination's top level.
            Assert.Equal(new[]
            {
                "Calendar/EmailAddresses.csv", "Contacts/EmailAddresses.csv", "Inbox/EmailAddresses.csv", "Inbox/Projects/EmailAddresses.csv",
                "Journal/EmailAddresses.csv", "Sent Items/EmailAddresses.csv", "Tasks/EmailAddresses.csv"
            }, Files(destination));
            Assert.Equal(new[]
            {
                "From,To,Cc,Bcc,Contacts,Calendar,Tasks,Journal",
                "mia.dahl@example.net,ME@example.com,,,,,,",
                ",anna.berg@example.com,,,,,,"
            }, File.ReadAllLines(OutputFile(destination, "Inbox/Projects/EmailAddresses.csv")));
        }
    }
}
