/*
 * Runs one export on a background worker once the form is shown. Address gathering runs when the
 * five-argument constructor supplied mail options; otherwise attachment extraction runs with the
 * options set by SetValues. Both paths go through ForEachItem, which walks every folder of the
 * map, filters items by kind and delivery date, applies the Lite demo limit and reports progress.
 * Address gathering fills EmailDictionary and EmailWorkbook for the caller, calls the
 * OnAddressesGathered hook, and writes per-folder workbooks only when folder hierarchy is kept.
 * The string either path returns is shown when the worker completes.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.IO;
using System.Linq;
using Aspose.Cells;
using Aspose.Email.Mapi;
using Aspose.Email.Storage.Pst;
using JalvoVik.HelperClasses;
using LicenseApi;

namespace JalvoVik
{
    // Does the work of both export dialogs: extracts attachments (SetValues with CExportOptions)
    // or gathers email addresses (CMailAddressExportOptions), walking every folder of the folder map.
    public partial class Form_progressBar : Form
    {
        private const long OneMB = 1024 * 1024;
        /// <summary>
        /// Position is the field number used everywhere: selectedFields, EmailDictionary keys,
        /// AddAddresses and BuildWorkbook all index fields 0 From through 7 Journal in this order.
        /// </summary>
        private static readonly string[] s_fieldNames = { "From", "To", "Cc", "Bcc", "Contacts", "Calendar", "Tasks", "Journal" };
        /// <summary>
        /// The index equals the band computed in IsFileSizeMatch; the option string must match one
        /// entry exactly, or no attachment passes.
        /// </summary>
        private static readonly string[] s_fileSizeBands = { "Less than 1 MB", "1 MB - 10 MB", "10 MB - 100 MB", "100 MB - 500 MB", "Greater than 500 MB" };

        private static readonly Dictionary<string, EnumItemCategory> s_itemClasses = new()
        {
            { "IPM.Note", EnumItemCategory.MAIL },
            { "IPM.Contact", EnumItemCategory.CONTACT },
            { "IPM.Appointment", EnumItemCategory.CALENDAR },
            { "IPM.Task", EnumItemCategory.TASK },
            { "IPM.Activity", EnumItemCategory.JOURNAL }
        };

        /// <summary>
        /// Extensions are lower case with the dot, as Path.GetExtension gives them after
        /// ToLowerInvariant; the "Other" choice means an extension found in none of these groups.
        /// </summary>
        private static readonly Dictionary<string, string[]> s_fileTypeExtensions = new()
        {
            { "PDF", new[] { ".pdf" } },
            { "Word", new[] { ".doc", ".docx" } },
            { "Excel", new[] { ".xls", ".xlsx", ".csv" } },
            { "PowerPoint", new[] { ".ppt", ".pptx" } },
            { "Outlook", new[] { ".msg", ".pst", ".ost", ".eml" } },
            { "Images", new[] { ".jpg", ".jpeg", ".png", ".gif", ".bmp", ".tif", ".tiff" } },
            { "Archives (ZIP/RAR)", new[] { ".zip", ".rar", ".7z" } },
            { "Audio", new[] { ".mp3", ".wav", ".wma", ".aac", ".m4a", ".flac", ".ogg" } },
            { "Video", new[] { ".mp4", ".avi", ".mkv", ".mov", ".wmv", ".flv", ".mpg", ".mpeg" } }
        };

        private readonly PersonalStorage m_loadedOst;
        private readonly Dictionary<string, FolderNodeInfo> m_folderMap;
        /// <summary>
        /// Maps an address to a display name and is filled by Remember while items are read;
        /// case-insensitive, so differently cased spellings of one address share a name.
        /// </summary>
        private readonly Dictionary<string, string> m_displayNames = new(StringComparer.OrdinalIgnoreCase);
        private CExportOptions m_exportOptions;
        /// <summary>
        /// When not null, backgroundWorker_DoWork runs address gathering; only the five-argument
        /// constructor sets it.
        /// </summary>
        private CMailAddressExportOptions m_mailOptions;
        private string m_ostFilePath = "";
        /// <summary>
        /// Stays Lite unless a caller passes another version, so the demo limit in ForEachItem
        /// applies by default.
        /// </summary>
        private ToolVersion m_toolVersion = ToolVersion.Lite;

        public Form_progressBar(PersonalStorage loadedOst, Dictionary<string, FolderNodeInfo> folderMap)
        {
            InitializeComponent();
            Text = CToolDetails.ToolTitle;
            m_loadedOst = loadedOst;
            m_folderMap = folderMap;
        }

        public Form_progressBar(PersonalStorage loadedOst, Dictionary<string, FolderNodeInfo> folderMap, CMailAddressExportOptions mailOptions, string ostFilePath, ToolVersion toolVersion)
            : this(loadedOst, folderMap)
        {
            m_mailOptions = mailOptions;
            m_ostFilePath = ostFilePath;
            m_toolVersion = toolVersion;
        }

        public Workbook EmailWorkbook { get; private set; }

        /// <summary>
        /// Maps a field number to the case-insensitive set of addresses found for it; only selected
        /// fields have a key.
        /// </summary>
        public Dictionary<int, HashSet<string>> EmailDictionary { get; private set; }

        /// <summary>
        /// Gives attachment mode its options. Without this call m_exportOptions stays null,
        /// ExtractAttachments throws, and the exception is shown as the error message on
        /// completion.
        /// </summary>
        public void SetValues(string ostFilePath, CExportOptions exportOptions, ToolVersion toolVersion)
        {
            m_ostFilePath = ostFilePath;
            m_exportOptions = exportOptions;
            m_toolVersion = toolVersion;
        }

        /// <summary>
        /// Accepts an exact match or the key followed by a dot: "IPM.Note.SMIME" gives MAIL and
        /// "ipm.contact" gives CONTACT, but "IPM.Notes" and "" give null because neither test
        /// matches.
        /// </summary>
        internal static EnumItemCategory? GetItemCategory(string messageClass)
        {
            foreach (var itemClass in s_itemClasses)
            {
                if (string.Equals(messageClass, itemClass.Key, StringComparison.OrdinalIgnoreCase) ||
                    messageClass.StartsWith(itemClass.Key + ".", StringComparison.OrdinalIgnoreCase))
                    return itemClass.Value;
            }
            return null;
        }

        private void Form_progressBar_Shown(object sender, EventArgs e)
        {
            // Starting on Shown makes the progress controls visible before the first report
            // arrives.
            backgroundWorker.RunWorkerAsync();
        }

        private void backgroundWorker_DoWork(object sender, DoWorkEventArgs e)
        {
            // Runs on the worker thread; the returned string becomes e.Result, and any exception
            // reaches backgroundWorker_RunWorkerCompleted as e.Error.
            e.Result = m_mailOptions != null ? GatherAddresses() : ExtractAttachments();
        }

        private void backgroundWorker_ProgressChanged(object sender, ProgressChangedEventArgs e)
        {
            progressBar.Value = e.ProgressPercentage;
            lblStatus.Text = "Reading: " + e.UserState;
        }

        private void backgroundWorker_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            // Checked first because reading e.Result throws when an error is set; the dialog then
            // closes as cancelled.
            if (e.Error != null)
            {
                MessageBox.Show(e.Error.Message, CToolDetails.ToolTitle, MessageBoxButtons.OK, MessageBoxIcon.Error);
                DialogResult = DialogResult.Cancel;
                return;
            }

            progressBar.Value = 100;
            // Address gathering without folder hierarchy returns null, so the dialog closes as OK
            // with no message and the caller reads EmailWorkbook.
            if (e.Result is string message)
                MessageBox.Show(message, CToolDetails.ToolTitle, MessageBoxButtons.OK, MessageBoxIcon.Information);
            DialogResult = DialogResult.OK;
        }

        // Hands each item of a selected kind and date to the action, folder by folder.
        // Returns false when the Lite version stopped at its demo limit.
        private bool ForEachItem(Func<EnumItemCategory?, bool> isKindSelected, bool isDateFilterApplied, DateTime fromDate, DateTime toDate,
            Action<FolderNodeInfo, EnumItemCategory?, MapiMessage> action)
        {
            // Item total over all folders, at least 1 so the percentage never divides by zero;
            // with 250 items and 125 walked, the bar shows 125 * 100 / 250 = 50.
            int total = Math.Max(1, m_folderMap.Values.Sum(f => f.Folder.ContentCount));
            int walked = 0;
            int taken = 0;
            foreach (FolderNodeInfo folder in m_folderMap.Values)
            {
                // Reported once per folder, before its items are read, so the bar moves in
                // folder-sized steps.
                backgroundWorker.ReportProgress(walked * 100 / total, folder.FolderPath);
                foreach (MessageInfo info in folder.Folder.GetContents())
                {
                    // Counts every item read, filtered ones included, so progress tracks reading
                    // rather than output.
                    walked++;
                    EnumItemCategory? kind = GetItemCategory(info.MessageClass);
                    if (!isKindSelected(kind))
                        continue;

                    // Only items of a wanted kind are extracted, because the date check needs the
                    // full message.
                    MapiMessage message = m_loadedOst.ExtractMessage(info);
                    // Compares dates only, so both end days are included whatever the time: when
                    // fromDate and toDate are the same day, an item delivered at 23:59 that day is
                    // kept.
                    if (isDateFilterApplied && (message.DeliveryTime.Date < fromDate.Date || message.DeliveryTime.Date > toDate.Date))
                        continue;

                    // Checked after the filters and before the action, so only matching items
                    // count: with a limit of N, the first N matches are handled and match N+1 ends
                    // the walk with false, while exactly N matches still return true.
                    if (m_toolVersion == ToolVersion.Lite && taken == CToolDetails.DemoLimit)
                        return false;
                    taken++;
                    action(folder, kind, message);
                }
            }
            return true;
        }

        /// <summary>
        /// The name is the mailbox file name without extension plus the local time to the second,
        /// in the pattern name_dd_MM_yyyy_HH_mm_ss; two runs within the same second share a folder.
        /// </summary>
        private string GetOutputFolder(string destinationPath)
        {
            return Path.Combine(destinationPath, string.Format("{0}_{1:dd_MM_yyyy_HH_mm_ss}", Path.GetFileNameWithoutExtension(m_ostFilePath), DateTime.Now));
        }

        private string ExtractAttachments()
        {
            string outputFolder = GetOutputFolder(m_exportOptions.DestinationPath);
            Directory.CreateDirectory(outputFolder);
            List<EnumItemCategory> selected = m_exportOptions.SelectedItemTypes;
            int saved = 0;

            // The kind filter lets ALL take every item, even one whose class GetItemCategory does
            // not know; without ALL, such items (null kind) are skipped.
            bool complete = ForEachItem(
                kind => selected.Contains(EnumItemCategory.ALL) || (kind != null && selected.Contains(kind.Value)),
                m_exportOptions.IsDateFilterApplied, m_exportOptions.FilterStartDate, m_exportOptions.FilterEndDate,
                (folder, kind, message) =>
                {
                    foreach (MapiAttachment attachment in message.Attachments)
                    {
                        // Only the name part, so that the file stays in its folder; a nameless attachment is saved as "Attachment".
                        // An embedded message has no binary data to write and is passed over.
                        string fileName = Path.GetFileName(attachment.LongFileName ?? "");
                        // Trimming dots also treats "." and ".." as nameless, since
                        // Path.GetFileName keeps them and they would name a directory rather than
                        // a file.
                        if (fileName.Trim('.').Length == 0)
                            fileName = "Attachment";
                        // Null data is tested first so Length is never read from it; the type and
                        // size filters then apply to the cleaned name and the byte count.
                        if (attachment.BinaryData == null || !IsFileTypeMatch(m_exportOptions.AttachmentFileType, fileName) ||
                            !IsFileSizeMatch(m_exportOptions.AttachmentFileSize, attachment.BinaryData.Length))
                            continue;

                        // Mirrors the mailbox folder path under the output folder; a directory is
                        // made only for a folder that actually gets a file.
                        string folderPath = Path.Combine(outputFolder, folder.FolderPath);
                        Directory.CreateDirectory(folderPath);
                        File.WriteAllBytes(GetUniqueFilePath(folderPath, fileName), attachment.BinaryData);
                        saved++;
                    }
                });

            string result = $"{saved} attachment(s) saved to:\r\n{outputFolder}";
            // Appended when ForEachItem stopped at the demo limit; the count still covers what was
            // saved before the stop.
            if (!complete)
                result += $"\r\n\r\nThe Lite version reads only the first {CToolDetails.DemoLimit} items and stopped there.";
            return result;
        }

        /// <summary>
        /// Uses exact, case-sensitive comparisons with the option strings: "All Files" passes
        /// everything, "Other" passes extensions outside every group, and an unknown type name
        /// passes nothing.
        /// </summary>
        private static bool IsFileTypeMatch(string fileType, string fileName)
        {
            if (fileType == "All Files")
                return true;

            string extension = Path.GetExtension(fileName).ToLowerInvariant();
            // A name without an extension gives "", which no group holds, so it counts as Other,
            // as ".txt" does.
            if (fileType == "Other")
                return !s_fileTypeExtensions.Values.Any(extensions => extensions.Contains(extension));
            return s_fileTypeExtensions.TryGetValue(fileType, out string[] groupExtensions) && groupExtensions.Contains(extension);
        }

        private static bool IsFileSizeMatch(string fileSize, long length)
        {
            if (fileSize == "All Sizes")
                return true;

            // Upper bounds are inclusive except the first: 1048575 bytes is band 0, exactly 1 MB
            // is band 1, exactly 10 MB is still band 1 and one byte more is band 2; an unknown
            // size string gives index -1 and matches nothing.
            int band = length < OneMB ? 0 : length <= 10 * OneMB ? 1 : length <= 100 * OneMB ? 2 : length <= 500 * OneMB ? 3 : 4;
            return Array.IndexOf(s_fileSizeBands, fileSize) == band;
        }

        private static string GetUniqueFilePath(string folderPath, string fileName)
        {
            string path = Path.Combine(folderPath, fileName);
            // Adds a counter until the name is free on disk, so files from earlier runs count too:
            // with "a.pdf" and "a (1).pdf" present, the next file is "a (2).pdf".
            for (int i = 1; File.Exists(path); i++)
                path = Path.Combine(folderPath, $"{Path.GetFileNameWithoutExtension(fileName)} ({i}){Path.GetExtension(fileName)}");
            return path;
        }

        private string GatherAddresses()
        {
            CMailAddressExportOptions options = m_mailOptions;
            // Follows s_fieldNames order; the four mail fields also need mail items to be
            // selected.
            bool[] selectedFields =
            {
                options.ExportMail && options.ExportFrom,
                options.ExportMail && options.ExportTo,
                options.ExportMail && options.ExportCc,
                options.ExportMail && options.ExportBcc,
                options.ExportContacts,
                options.ExportCalendar,
                options.ExportTasks,
                options.ExportJournal
            };
            // The kind filter indexes this directly; the lookup cannot miss, because
            // GetItemCategory returns only these five categories or null, and null is rejected
            // first.
            var selectedKinds = new Dictionary<EnumItemCategory, bool>
            {
                { EnumItemCategory.MAIL, options.ExportMail },
                { EnumItemCategory.CONTACT, options.ExportContacts },
                { EnumItemCategory.CALENDAR, options.ExportCalendar },
                { EnumItemCategory.TASK, options.ExportTasks },
                { EnumItemCategory.JOURNAL, options.ExportJournal }
            };
            // Per-folder address sets, filled only when folder hierarchy is kept; a folder gets
            // its entry with its first item that has data.
            var folderEmails = new Dictionary<FolderNodeInfo, Dictionary<int, HashSet<string>>>();
            // Created before the walk with a key for each selected field, so a selected field
            // still gets a column when it finds nothing.
            EmailDictionary = NewEmailDictionary(selectedFields);

            ForEachItem(
                kind => kind != null && selectedKinds[kind.Value],
                options.EnableDateFilter, options.FromDate, options.ToDate,
                (folder, kind, message) =>
                {
                    ExtractedMsgDetails details = ReadAddresses(kind.Value, message, selectedFields);
                    if (!details.HasData)
                        return;

                    AddAddresses(EmailDictionary, details);
                    if (!options.MaintainFolderHierarchy)
                        return;
                    if (!folderEmails.ContainsKey(folder))
                        folderEmails[folder] = NewEmailDictionary(selectedFields);
                    AddAddresses(folderEmails[folder], details);
                });

            // Built from the field sets before the hook runs, so a key that a subclass adds
            // afterwards never reaches BuildWorkbook, whose header lookup expects field numbers 0
            // to 7.
            EmailWorkbook = BuildWorkbook(EmailDictionary);
            // Runs on the worker thread, after every address is gathered and before any per-folder
            // file is written.
            OnAddressesGathered();
            if (!options.MaintainFolderHierarchy)
                return null;

            string outputFolder = GetOutputFolder(options.DestinationPath);
            bool isCsv = options.SaveAs == ExportFormat.CSV;
            // Only folders with at least one item that had data get a file, named EmailAddresses
            // with the chosen format's extension.
            foreach (var folder in folderEmails)
            {
                string folderPath = Path.Combine(outputFolder, folder.Key.FolderPath);
                Directory.CreateDirectory(folderPath);
                BuildWorkbook(folder.Value).Save(
                    Path.Combine(folderPath, isCsv ? "EmailAddresses.csv" : "EmailAddresses.xlsx"),
                    isCsv ? SaveFormat.CSV : SaveFormat.Xlsx);
            }
            return "Email addresses exported successfully.\r\n\r\n" + outputFolder;
        }

        // Called when EmailDictionary holds the gathered addresses.
        protected virtual void OnAddressesGathered()
        {
        }

        /// <summary>
        /// Returns the first display name recorded for the address, or the address itself when none
        /// was seen.
        /// </summary>
        protected string GetDisplayName(string emailAddress)
        {
            return m_displayNames.TryGetValue(emailAddress, out string name) ? name : emailAddress;
        }

        /// <summary>
        /// Key presence marks a field as selected for AddAddresses and BuildWorkbook: with From and
        /// Contacts selected, the dictionary holds only keys 0 and 4.
        /// </summary>
        private static Dictionary<int, HashSet<string>> NewEmailDictionary(bool[] selectedFields)
        {
            var emails = new Dictionary<int, HashSet<string>>();
            for (int field = 0; field < selectedFields.Length; field++)
            {
                if (selectedFields[field])
                    emails[field] = new HashSet<string>(StringComparer.OrdinalIgnoreCase);
            }
            return emails;
        }

        /// <summary>
        /// Reads the sender and the To, Cc and Bcc lists for every kind, recording display names as
        /// it goes, then sets only the fields that belong to the item's kind.
        /// </summary>
        private ExtractedMsgDetails ReadAddresses(EnumItemCategory kind, MapiMessage message, bool[] selectedFields)
        {
            string sender = Remember(message.SenderEmailAddress, message.SenderName);
            // One semicolon-joined list per type, in To, Cc, Bcc order, which the MAIL case
            // indexes as 0, 1 and 2.
            string[] recipients = new[] { MapiRecipientType.To, MapiRecipientType.Cc, MapiRecipientType.Bcc }
                .Select(type => Join(message.Recipients.Where(r => r.RecipientType == type).Select(r => Remember(r.EmailAddress, r.DisplayName))))
                .ToArray();
            // Sender plus all recipients, used for calendar, task and journal items: sender A, To
            // B;C and no Cc give "A;B;C", because Join drops blanks.
            string all = Join(new[] { sender }.Concat(recipients));
            var details = new ExtractedMsgDetails();

            switch (kind)
            {
                case EnumItemCategory.MAIL:
                    details.From = selectedFields[0] ? sender : "";
                    details.To = selectedFields[1] ? recipients[0] : "";
                    details.Cc = selectedFields[2] ? recipients[1] : "";
                    details.Bcc = selectedFields[3] ? recipients[2] : "";
                    break;
                case EnumItemCategory.CONTACT:
                    // The as cast yields null for anything but a contact item, and the
                    // null-conditional chain then leaves an empty list.
                    var addresses = (message.ToMapiMessageItem() as MapiContact)?.ElectronicAddresses;
                    details.Contacts = Join(new[] { addresses?.Email1, addresses?.Email2, addresses?.Email3 }
                        .Where(a => a != null)
                        .Select(a => Remember(a.EmailAddress, message.Subject)));
                    break;
                case EnumItemCategory.CALENDAR:
                    details.Calendar = all;
                    break;
                case EnumItemCategory.TASK:
                    details.Tasks = all;
                    break;
                case EnumItemCategory.JOURNAL:
                    details.Journal = all;
                    break;
            }
            return details;
        }

        /// <summary>
        /// Keeps the first non-blank name seen for an address and ignores later ones; returns the
        /// address unchanged so calls can be used inline in queries.
        /// </summary>
        private string Remember(string emailAddress, string displayName)
        {
            if (!string.IsNullOrWhiteSpace(emailAddress) && !string.IsNullOrWhiteSpace(displayName) && !m_displayNames.ContainsKey(emailAddress))
                m_displayNames[emailAddress] = displayName;
            return emailAddress;
        }

        private static string Join(IEnumerable<string> addresses)
        {
            // Drops null and blank entries: ["a", "", null, "b"] gives "a;b".
            return string.Join(";", addresses.Where(a => !string.IsNullOrWhiteSpace(a)));
        }

        private static void AddAddresses(Dictionary<int, HashSet<string>> emails, ExtractedMsgDetails details)
        {
            string[] fields = { details.From, details.To, details.Cc, details.Bcc, details.Contacts, details.Calendar, details.Tasks, details.Journal };
            for (int field = 0; field < fields.Length; field++)
            {
                if (emails.ContainsKey(field))
                    emails[field].UnionWith(fields[field].Split(new[] { ';' }, StringSplitOptions.RemoveEmptyEntries));
            }
        }

        private static Workbook BuildWorkbook(Dictionary<int, HashSet<string>> emails)
        {
            // Selected field numbers in ascending order become the columns, left to right.
            List<int> fields = emails.Keys.OrderBy(field => field).ToList();
            Dictionary<int, List<string>> columns = fields.ToDictionary(field => field, field => emails[field].ToList());
            // The row count is the length of the longest column, and shorter columns are padded
            // with ""; with no fields, the default 0 gives an empty sheet.
            int rowCount = columns.Values.Select(column => column.Count).DefaultIfEmpty(0).Max();

            var rows = new List<EmailExportRow>();
            for (int i = 0; i < rowCount; i++)
            {
                // Gives empty text for a field that is not selected or has run out of addresses by
                // row i.
                string At(int field) => columns.TryGetValue(field, out List<string> column) && i < column.Count ? column[i] : "";
                rows.Add(new EmailExportRow { From = At(0), To = At(1), Cc = At(2), Bcc = At(3), Contact = At(4), Calendar = At(5), Task = At(6), Journal = At(7) });
            }

            var workbook = new Workbook();
            Cells cells = workbook.Worksheets[0].Cells;
            for (int c = 0; c < fields.Count; c++)
                cells[0, c].PutValue(s_fieldNames[fields[c]]);
            for (int r = 0; r < rows.Count; r++)
            {
                EmailExportRow row = rows[r];
                string[] values = { row.From, row.To, row.Cc, row.Bcc, row.Contact, row.Calendar, row.Task, row.Journal };
                for (int c = 0; c < fields.Count; c++)
                    cells[r + 1, c].PutValue(values[fields[c]]);
            }
            return workbook;
        }
    }
}
