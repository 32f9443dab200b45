/*
 * Drives attachment extraction through the FilterAndExport dialog's Start button on the sample
 * mailbox, and through Form_progressBar directly on small mailboxes built from XML. Each Extract
 * call saves into a fresh folder and returns the relative paths written, so tests compare file
 * lists. Those lists show which item classes count as which kind, how date, type and size filters
 * choose attachments, how same-named files are numbered and where names lose their folder steps.
 * They also show how the Lite limit caps items and adds a notice; the dialog tests also check
 * refusals and that refused runs write nothing.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using Aspose.Email.Storage.Pst;
using JalvoVik;
using LicenseApi;
using static SelneNor.Tests.TestSupport;

namespace SelneNor.Tests
{
    public class ExtractAttachmentsTests
    {
        /// <summary>
        /// Send date for every message in tests that apply no date filter.
        /// </summary>
        private const string Day = "2026-03-05T10:00:00";

        /// <summary>
        /// path is the mailbox file name handed to the dialog. Show is needed because PerformClick
        /// does nothing on a button that cannot be selected.
        /// </summary>
        private static FilterAndExport OpenDialog(MainForm mainForm, string path)
        {
            var dialog = new FilterAndExport(Get<PersonalStorage>(mainForm, "m_loadedOst"), Get<Dictionary<string, FolderNodeInfo>>(mainForm, "m_folderMap"),
                path, ToolVersion.Lite, new CExportOptions());
            dialog.Show();
            return dialog;
        }

        // Runs the progress window as FilterAndExport's Start does, on a mailbox holding storeXml.
        private static string[] Extract(string storeXml, CExportOptions options, List<string> messages = null)
        {
            using (var answerer = new MessageBoxAnswerer())
            using (Open(storeXml, out PersonalStorage storage, out var folderMap, out string path))
            using (var progress = new Form_progressBar(storage, folderMap))
            {
                // A fresh folder per call keeps repeated Extract calls in one test apart; the
                // caller's options object is changed in place, which lets a test read its files
                // afterwards.
                options.DestinationPath = NewFolder();
                progress.SetValues(path, options, ToolVersion.Lite);
                // The window is expected to close by itself with OK once the run ends.
                Assert.Equal(DialogResult.OK, progress.ShowDialog());
                // Copies the messages out before the answerer is disposed, for callers that pass a
                // list.
                messages?.AddRange(answerer.Messages);
                return Files(options.DestinationPath);
            }
        }

        private static CExportOptions Kinds(params EnumItemCategory[] kinds)
        {
            return new CExportOptions { SelectedItemTypes = kinds.ToList() };
        }

        /// <summary>
        /// ALL kinds with the attachment filter on; All Files and All Sizes are the values that let
        /// any type or size through.
        /// </summary>
        private static CExportOptions Filter(string fileType, string fileSize)
        {
            return new CExportOptions { SelectedItemTypes = { EnumItemCategory.ALL }, IsAttachmentFilterApplied = true, AttachmentFileType = fileType, AttachmentFileSize = fileSize };
        }

        [Fact]
        public void StartSavesEveryAttachmentOfTheSampleUnderItsFolderPath()
        {
            string destination = NewFolder();
            using (var answerer = new MessageBoxAnswerer())
            using (MainForm mainForm = Program.OpenMailbox("sample.pst"))
            using (FilterAndExport dialog = OpenDialog(mainForm, "sample.pst"))
            {
                Get<TextBox>(dialog, "tbLocalPath").Text = destination;
                // With the dialog's defaults, ALL kinds and no filters, every attachment in the
                // sample is saved.
                Get<Button>(dialog, "btnStartConversion").PerformClick();

                // Files land under their folder's path below the root, the root's own name left
                // out; plan.docx in two folders is saved in both, each with its own content.
                Assert.Equal(new[]
                {
                    "Calendar/agenda.pdf", "Inbox/Projects/notes.txt", "Inbox/Projects/plan.docx", "Inbox/beach.jpg",
                    "Inbox/figures.xlsx", "Inbox/report.pdf", "Journal/call-notes.txt", "Sent Items/plan.docx"
                }, Files(destination));
                Assert.Equal("project plan draft", File.ReadAllText(OutputFile(destination, "Inbox/Projects/plan.docx")));
                Assert.Equal("project plan with comments", File.ReadAllText(OutputFile(destination, "Sent Items/plan.docx")));
                string message = Assert.Single(answerer.Messages);
                // One summary message with the count, and no Lite notice for the sample, unlike
                // the demo-limit test at the end.
                Assert.StartsWith("8 attachment(s) saved to:", message);
                Assert.DoesNotContain("Lite", message);
            }
        }

        [Fact]
        public void TheDialogsDateAndFileTypeFiltersReachTheExtraction()
        {
            string destination = NewFolder();
            using (new MessageBoxAnswerer())
            using (MainForm mainForm = Program.OpenMailbox("sample.pst"))
            using (FilterAndExport dialog = OpenDialog(mainForm, "sample.pst"))
            {
                Get<TextBox>(dialog, "tbLocalPath").Text = destination;
                Get<CheckBox>(dialog, "cbDateFilter").Checked = true;
                // The pickers' hours sit away from the day's edges; filtering is by whole day, so
                // only 2026-05-12 through 2026-05-31 matters.
                Get<DateTimePicker>(dialog, "dateTimePickerFrom").Value = new DateTime(2026, 5, 12, 16, 0, 0);
                Get<DateTimePicker>(dialog, "dateTimePickerTo").Value = new DateTime(2026, 5, 31, 9, 0, 0);
                Get<CheckBox>(dialog, "checkBoxAttachmentFilter").Checked = true;
                // Word covers .docx, and of the sample's two plan.docx files only the one in Sent
                // Items is expected to pass the date range.
                Get<ComboBox>(dialog, "comboBoxFileType").SelectedItem = "Word";
                Get<Button>(dialog, "btnStartConversion").PerformClick();

                Assert.Equal(new[] { "Sent Items/plan.docx" }, Files(destination));
            }
        }

        [Fact]
        public void StartRefusesMissingChoicesAndExportsNothing()
        {
            string destination = NewFolder();
            using (var answerer = new MessageBoxAnswerer())
            using (MainForm mainForm = Program.OpenMailbox("sample.pst"))
            using (FilterAndExport dialog = OpenDialog(mainForm, "sample.pst"))
            {
                Button start = Get<Button>(dialog, "btnStartConversion");
                // ALL starts checked; with it off and no other kind, Start refuses before looking
                // at the destination.
                Get<CheckBox>(dialog, "checkBoxALL").Checked = false;
                start.PerformClick();
                // A kind is now chosen, so the empty path is refused next.
                Get<CheckBox>(dialog, "checkBoxEMAIL").Checked = true;
                start.PerformClick();
                Get<TextBox>(dialog, "tbLocalPath").Text = destination;
                Get<CheckBox>(dialog, "cbDateFilter").Checked = true;
                Get<DateTimePicker>(dialog, "dateTimePickerFrom").Value = new DateTime(2026, 5, 2);
                Get<DateTimePicker>(dialog, "dateTimePickerTo").Value = new DateTime(2026, 5, 1);
                // From after To is refused even with the path set, and none of the three clicks
                // creates anything.
                start.PerformClick();

                Assert.Equal(new[]
                {
                    "Please select at least one item type.", "Please select destination folder.", "From date cannot be greater than To date."
                }, answerer.Messages);
                Assert.Empty(Directory.GetFileSystemEntries(destination));
            }
        }

        [Fact]
        public void OnlyTheSelectedItemKindsGiveAttachmentsAndAllTakesEveryItem()
        {
            // One attachment per item class; IPM.StickyNote belongs to none of the five named
            // kinds.
            string store = "<folder name=\"F\">" +
                           Message("IPM.Note", Day, Attachment("mail.txt", 3)) +
                           Message("IPM.Note.SMIME", Day, Attachment("signed.txt", 3)) +
                           Message("IPM.Contact", Day, Attachment("contact.txt", 3)) +
                           Message("IPM.Appointment", Day, Attachment("calendar.txt", 3)) +
                           Message("IPM.Task", Day, Attachment("task.txt", 3)) +
                           Message("IPM.Activity", Day, Attachment("journal.txt", 3)) +
                           Message("IPM.StickyNote", Day, Attachment("note.txt", 3)) +
                           "</folder>";

            // MAIL takes IPM.Note and its subclass IPM.Note.SMIME.
            Assert.Equal(new[] { "F/mail.txt", "F/signed.txt" }, Extract(store, Kinds(EnumItemCategory.MAIL)));
            // IPM.Activity counts as JOURNAL and IPM.Appointment as CALENDAR.
            Assert.Equal(new[] { "F/calendar.txt", "F/contact.txt", "F/journal.txt", "F/task.txt" },
                Extract(store, Kinds(EnumItemCategory.CONTACT, EnumItemCategory.CALENDAR, EnumItemCategory.TASK, EnumItemCategory.JOURNAL)));
            // ALL takes all seven, the sticky note included, so it is more than the union of the
            // other kinds.
            Assert.Equal(7, Extract(store, Kinds(EnumItemCategory.ALL)).Length);
        }

        [Fact]
        public void TheDateFilterTakesTheFromAndToDaysWhole()
        {
            string store = "<folder name=\"F\">" +
                           Message("IPM.Note", "2026-02-28T23:59:59", Attachment("before.txt", 3)) +
                           Message("IPM.Note", "2026-03-01T00:00:00", Attachment("first.txt", 3)) +
                           Message("IPM.Note", "2026-03-10T23:59:59", Attachment("last.txt", 3)) +
                           Message("IPM.Note", "2026-03-11T00:00:00", Attachment("after.txt", 3)) +
                           "</folder>";
            CExportOptions options = Kinds(EnumItemCategory.ALL);
            options.IsDateFilterApplied = true;
            // Times of day are ignored: 00:00:00 on the first day is kept though before 15:30, and
            // 23:59:59 on the last is kept though after 08:00, while one second outside either day
            // is dropped.
            options.FilterStartDate = new DateTime(2026, 3, 1, 15, 30, 0);
            options.FilterEndDate = new DateTime(2026, 3, 10, 8, 0, 0);

            Assert.Equal(new[] { "F/first.txt", "F/last.txt" }, Extract(store, options));
        }

        [Fact]
        public void FileTypesGoByExtensionIgnoringCaseAndOtherTakesTheRest()
        {
            string store = "<folder name=\"F\">" + Message("IPM.Note", Day,
                Attachment("report.PDF", 3) + Attachment("a.docx", 3) + Attachment("b.doc", 3) + Attachment("c.csv", 3) +
                Attachment("d.7z", 3) + Attachment("e.xyz", 3) + Attachment("README", 3)) + "</folder>";

            // Type goes by extension regardless of case, so report.PDF counts as PDF.
            Assert.Equal(new[] { "F/report.PDF" }, Extract(store, Filter("PDF", "All Sizes")));
            // Word takes both .docx and .doc.
            Assert.Equal(new[] { "F/a.docx", "F/b.doc" }, Extract(store, Filter("Word", "All Sizes")));
            // Excel takes .csv as well.
            Assert.Equal(new[] { "F/c.csv" }, Extract(store, Filter("Excel", "All Sizes")));
            // The archive choice takes .7z too, not only ZIP and RAR.
            Assert.Equal(new[] { "F/d.7z" }, Extract(store, Filter("Archives (ZIP/RAR)", "All Sizes")));
            // Other takes an unknown extension and a name with no extension alike.
            Assert.Equal(new[] { "F/README", "F/e.xyz" }, Extract(store, Filter("Other", "All Sizes")));
        }

        [Fact]
        public void SizeBandsSplitAtOneMegabyte()
        {
            // small is 1,048,575 bytes and exact is 1,048,576: the 1 MB boundary belongs to the
            // upper band, and 2 MB falls inside 1 MB - 10 MB.
            const int OneMB = 1024 * 1024;
            string store = "<folder name=\"F\">" + Message("IPM.Note", Day,
                Attachment("small.bin", OneMB - 1) + Attachment("exact.bin", OneMB) + Attachment("big.bin", 2 * OneMB)) + "</folder>";

            Assert.Equal(new[] { "F/small.bin" }, Extract(store, Filter("All Files", "Less than 1 MB")));
            Assert.Equal(new[] { "F/big.bin", "F/exact.bin" }, Extract(store, Filter("All Files", "1 MB - 10 MB")));
            // No attachment reaches 10 MB, so that band saves nothing.
            Assert.Empty(Extract(store, Filter("All Files", "10 MB - 100 MB")));
        }

        [Fact]
        public void ARepeatedFileNameGetsANumberAndKeepsItsOwnBytes()
        {
            // Two plan.docx in F and one in G, given different sizes so their bytes differ.
            string store = "<folder name=\"F\">" +
                           Message("IPM.Note", Day, Attachment("plan.docx", 5)) +
                           Message("IPM.Note", Day, Attachment("plan.docx", 7)) +
                           "</folder><folder name=\"G\">" + Message("IPM.Note", Day, Attachment("plan.docx", 9)) + "</folder>";
            CExportOptions options = Kinds(EnumItemCategory.ALL);

            // The first in F keeps its name and the second becomes plan (1).docx, the number
            // before the extension; G's copy needs none, as names clash only within a folder.
            Assert.Equal(new[] { "F/plan (1).docx", "F/plan.docx", "G/plan.docx" }, Extract(store, options));
            Assert.Equal(Bytes("plan.docx", 5), File.ReadAllBytes(OutputFile(options.DestinationPath, "F/plan.docx")));
            Assert.Equal(Bytes("plan.docx", 7), File.ReadAllBytes(OutputFile(options.DestinationPath, "F/plan (1).docx")));
        }

        [Fact]
        public void AnAttachmentIsSavedByItsNameAloneInItsFolderAndANamelessOneAsAttachment()
        {
            string store = "<folder name=\"F\">" +
                           Message("IPM.Note", Day, Attachment("../../escaped.txt", 3) + "<attachment>AAEC</attachment>") +
                           "</folder>";

            // Only the last part of the name is used, so escaped.txt stays in F; a nameless
            // attachment is saved as Attachment, with no extension.
            Assert.Equal(new[] { "F/Attachment", "F/escaped.txt" }, Extract(store, Kinds(EnumItemCategory.ALL)));
        }

        [Fact]
        public void TheLiteVersionReadsOnlyTheDemoLimitOfItemsAndSaysSo()
        {
            // Thirty items with one attachment each.
            string store = "<folder name=\"F\">" +
                           string.Concat(Enumerable.Range(0, 30).Select(i => Message("IPM.Note", Day, Attachment(i + ".txt", 3)))) +
                           "</folder>";
            var messages = new List<string>();

            // Only DemoLimit items are read under Lite, so that many files are written.
            Assert.Equal(CToolDetails.DemoLimit, Extract(store, Kinds(EnumItemCategory.ALL), messages).Length);
            // The single summary message names the Lite version when the limit cut the run short.
            Assert.Contains("Lite version", Assert.Single(messages));
        }
    }
}
