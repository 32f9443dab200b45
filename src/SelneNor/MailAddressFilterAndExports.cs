/*
 * Collects which item types and mail fields to extract, an optional date range, an output format
 * and a destination, then runs the export in two steps. Export List copies the choices into the
 * shared options object and runs a modal progress form. That form returns an Aspose.Cells workbook
 * and a dictionary of address sets keyed by role: 0 to 7 for From through Journal, with -1 read as
 * the combined set. The choices are then locked, and the role combo feeds a deduplicated, sortable
 * preview. Save writes that workbook into a new timestamped folder under a local or UNC path,
 * except that with folder hierarchy on, Save runs the progress form itself. m_workbook,
 * m_emailDictionary and m_isExportListGenerated carry state between Export List, Save and Reset
 * All, and isOk decides whether closing asks for confirmation.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Net.Http;
using System.IO;
using System.Windows.Forms;
using Aspose.Cells;
using Aspose.Email.Storage.Pst;
using CommonAPI;
using LicenseApi;
using Microsoft.Win32;
using JalvoVik.HelperClasses;

namespace JalvoVik
{
    public partial class MailAddressFilterAndExports : Form
    {
        /// <summary>
        /// Shared with the progress forms. ValidateExportOptions copies the current UI into it
        /// before every run, and btnSave_Click adds DestinationPath.
        /// </summary>
        CMailAddressExportOptions m_MailAddressExportOptions;
        /// <summary>
        /// Set just before a successful Close, so FormClosing skips its confirmation prompt.
        /// </summary>
        bool isOk = false;
        /// <summary>
        /// This value, m_folderMap, m_ostFilePath and toolVersion come from the constructor and are
        /// only passed on to the progress forms. m_ostFilePath also names the output folder on
        /// Save.
        /// </summary>
        PersonalStorage m_loadedOst;
        Dictionary<string, FolderNodeInfo> m_folderMap;
        LogGenerator m_objLog = new LogGenerator("OstToPst", "TempJob");
        string m_ostFilePath = "";
        ToolVersion toolVersion;
        /// <summary>
        /// Workbook from the last Export List run, which Save writes to disk. A native save and
        /// Reset All set it back to null.
        /// </summary>
        Workbook m_workbook;
        Dictionary<string, HashSet<string>> m_emailDictionaryForListPreview;
        /// <summary>
        /// Address sets from the last run, keyed by role. LoadEmailTypeCombo maps keys 0 to 7 to
        /// labels, and key -1 is treated as the combined set.
        /// </summary>
        Dictionary<int, HashSet<string>> m_emailDictionary;
        /// <summary>
        /// True from a successful Export List until the next Save or Reset All. While true, Export
        /// List stays disabled and Save accepts the stored workbook.
        /// </summary>
        bool m_isExportListGenerated = false;
        /// <summary>
        /// True after the user declines to show a list larger than PreviewLimit.
        /// SetPreviewLoadingState then leaves the list and combo as DisablePreview set them.
        /// </summary>
        bool m_previewDisabled = false;
        /// <summary>
        /// Unique addresses of the role currently selected in the combo; the list view is filled
        /// from here.
        /// </summary>
        List<string> m_previewEmails = new();
        /// <summary>
        /// Direction for the next header-click sort. It flips after each sort, so the first click
        /// sorts ascending and the next descending.
        /// </summary>
        private bool m_sortAscending = true;
        /// <summary>
        /// Above this many unique addresses the user is asked before the list is filled; 5001
        /// prompts, 5000 does not.
        /// </summary>
        private const int PreviewLimit = 5000;
        /// <summary>
        /// Combo entry pairing a label with a role key. ToString returns Text, so the combo shows
        /// the label while Value carries the key.
        /// </summary>
        public class ComboItem
        {
            public string Text { get; set; }
            public int Value { get; set; }

            public override string ToString()
            {
                return Text;
            }
        }
        /// <summary>
        /// Setting Checked values here raises the same CheckedChanged handlers as user clicks.
        /// Ticking checkBoxMAILS, for instance, runs checkBoxMAILS_CheckedChanged, which ticks and
        /// enables the four field boxes. A null options argument is replaced with a new instance.
        /// </summary>
        public MailAddressFilterAndExports(PersonalStorage loadedOst, Dictionary<string, FolderNodeInfo> folderMap, string ostFilePath, ToolVersion toolVersion, CMailAddressExportOptions cMailOptions)
        {
            InitializeComponent();
            this.Text = CToolDetails.ToolTitle;
            m_MailAddressExportOptions = cMailOptions ?? new CMailAddressExportOptions();

            m_loadedOst = loadedOst;
            m_folderMap = folderMap;
            m_ostFilePath = ostFilePath;
            this.toolVersion = toolVersion;

            cbDateFilter.Checked = false;
            dateTimePickerFrom.Enabled = false;
            dateTimePickerTo.Enabled = false;

            // Mailbox Items Selection

            m_MailAddressExportOptions.IsEmailAddressesExport = true;
            checkBoxMAILS.Checked = true;
            checkBoxCONTACT.Checked = true;
            checkBoxCALENDAR.Checked = true;
            checkBoxTASK.Checked = true;
            checkBoxJOURNAL.Checked = true;

            checkBoxFROM.Checked = true;
            checkBoxTO.Checked = true;
            checkBoxCC.Checked = true;
            checkBoxBCC.Checked = true;

            // Export Format
            radioButtonCSV.Checked = true;
            radioButtonXlsx.Checked = false;
            radioButtonOutlookNativeCSV.Checked = false;

            // Paths can't be typed. The local one comes from the folder browser, and the network
            // one from the UNC picker in btnNetworkBrowse_Click.
            tbLocalPath.ReadOnly = true;
            tbNetworkPath.ReadOnly = true;
            listViewPreview.View = View.Details;
            listViewPreview.FullRowSelect = true;
            listViewPreview.GridLines = true;
            // The combo and total stay hidden or disabled until an Export List run fills
            // m_emailDictionary.
            comboBoxPreviewType.Enabled = false;
            lblTotal.Visible = false;
            listViewPreview.Columns.Clear();
            // One address column; ListViewItemComparer sorts on column 0 only.
            listViewPreview.Columns.Add("Email Addresses", 270);
            m_previewEmails.Clear();

        }

        /// <summary>
        /// Only the address column sorts. Each click builds a comparer with the current direction
        /// and then flips m_sortAscending, so repeated clicks alternate ascending and descending.
        /// </summary>
        private void listViewPreview_ColumnClick(object sender, ColumnClickEventArgs e)
        {
            if (e.Column == 0)
            {
                listViewPreview.ListViewItemSorter = new ListViewItemComparer(e.Column, m_sortAscending);
                listViewPreview.Sort();
                m_sortAscending = !m_sortAscending;
            }
        }
        /// <summary>
        /// Copies every filter choice into the options object. It shows a message and returns false
        /// at the first broken rule: no item type, Mails without a field, or From later than To.
        /// Export List and Save both call it first, so a progress form always sees the current UI.
        /// It does not set DestinationPath.
        /// </summary>
        private bool ValidateExportOptions()
        {
            // Recreates the options object if it is missing, so the assignments below have a
            // target.
            if (m_MailAddressExportOptions == null)
            {
                m_MailAddressExportOptions = new CMailAddressExportOptions();
            }

            if (!checkBoxMAILS.Checked &&
                !checkBoxCONTACT.Checked &&
                !checkBoxCALENDAR.Checked &&
                !checkBoxTASK.Checked &&
                !checkBoxJOURNAL.Checked)
            {
                MessageBox.Show(
                    "Please select at least one item to export.",
                    CToolDetails.ToolTitle,
                    MessageBoxButtons.OK,
                    MessageBoxIcon.Information);
                return false;
            }

            // Only checked when Mails is ticked; with Mails off, all four fields may be off.
            if (checkBoxMAILS.Checked &&
                !checkBoxFROM.Checked &&
                !checkBoxTO.Checked &&
                !checkBoxCC.Checked &&
                !checkBoxBCC.Checked)
            {
                MessageBox.Show(
                    "Please select at least one mail field (From, To, Cc, Bcc).",
                    CToolDetails.ToolTitle,
                    MessageBoxButtons.OK,
                    MessageBoxIcon.Information);
                return false;
            }

            m_MailAddressExportOptions.IsEmailAddressesExport = true;
            m_MailAddressExportOptions.ExportMail = checkBoxMAILS.Checked;
            m_MailAddressExportOptions.ExportContacts = checkBoxCONTACT.Checked;
            m_MailAddressExportOptions.ExportCalendar = checkBoxCALENDAR.Checked;
            m_MailAddressExportOptions.ExportTasks = checkBoxTASK.Checked;
            m_MailAddressExportOptions.ExportJournal = checkBoxJOURNAL.Checked;

            m_MailAddressExportOptions.ExportFrom = checkBoxFROM.Checked;
            m_MailAddressExportOptions.ExportTo = checkBoxTO.Checked;
            m_MailAddressExportOptions.ExportCc = checkBoxCC.Checked;
            m_MailAddressExportOptions.ExportBcc = checkBoxBCC.Checked;

            m_MailAddressExportOptions.EnableDateFilter = cbDateFilter.Checked;

            if (cbDateFilter.Checked)
            {
                // Only the date parts are kept, so From and To on the same day pass even when
                // From's time of day is later.
                m_MailAddressExportOptions.FromDate = dateTimePickerFrom.Value.Date;
                m_MailAddressExportOptions.ToDate = dateTimePickerTo.Value.Date;

                if (m_MailAddressExportOptions.FromDate > m_MailAddressExportOptions.ToDate)
                {
                    MessageBox.Show(
                        "From date cannot be greater than To date.",
                        CToolDetails.ToolTitle,
                        MessageBoxButtons.OK,
                        MessageBoxIcon.Information);
                    return false;
                }
            }

            // Export Format
            if (radioButtonOutlookNativeCSV.Checked)
            {
                // Native CSV takes precedence, then XLSX; anything else, including no radio
                // checked, falls back to CSV.
                m_MailAddressExportOptions.SaveAs = ExportFormat.OUTLOOKNATIVECSV;
            }
            else if (radioButtonXlsx.Checked)
            {
                m_MailAddressExportOptions.SaveAs = ExportFormat.XLSX;
            }
            else
            {
                m_MailAddressExportOptions.SaveAs = ExportFormat.CSV;
            }

            m_MailAddressExportOptions.MaintainFolderHierarchy = cbMaintainFolderHierarchy.Checked;
            // Tab index 1 is the network page; index 0 means a local destination.
            m_MailAddressExportOptions.IsNetworkDestination = tabControlDestinationSelection.SelectedIndex == 1;

            return true;
        }
        /// <summary>
        /// Used when the user declines a large preview. The list is emptied and greyed and the
        /// total hidden, but the combo stays enabled so another role can be picked.
        /// m_previewDisabled stops SetPreviewLoadingState from re-enabling the list.
        /// </summary>
        private void DisablePreview()
        {
            listViewPreview.Items.Clear();
            listViewPreview.Enabled = false;
            comboBoxPreviewType.Enabled = true;
            lblTotal.Visible = false;
            m_previewDisabled = true;
        }
        /// <summary>
        /// Runs the extraction once and keeps its results for preview and Save. Native CSV goes
        /// through progressBarNativeCsv and other formats through Form_progressBar. Any dialog
        /// result other than OK leaves all stored state as it was.
        /// </summary>
        private void ExportList_Click(object sender, EventArgs e)
        {
            try
            {
                if (!ValidateExportOptions())
                {
                    return;
                }

                if (m_MailAddressExportOptions.SaveAs == ExportFormat.OUTLOOKNATIVECSV)
                {
                    // The native format cannot be combined with folder hierarchy here, and the
                    // same check repeats in btnSave_Click.
                    if (m_MailAddressExportOptions.MaintainFolderHierarchy)
                    {
                        MessageBox.Show(
                            "Outlook Native CSV with folder hierarchy is not supported yet.",
                            CToolDetails.ToolTitle,
                            MessageBoxButtons.OK,
                            MessageBoxIcon.Information);
                        return;
                    }

                    // Receives DestinationPath as it stands: ValidateExportOptions does not set
                    // it, only btnSave_Click does. The dialog is owned by this form.
                    using (progressBarNativeCsv f = new progressBarNativeCsv(
                        m_loadedOst,
                        m_folderMap,
                        m_MailAddressExportOptions,
                        m_ostFilePath,
                        m_MailAddressExportOptions.DestinationPath,
                        toolVersion))
                    {
                        if (f.ShowDialog(this) != DialogResult.OK)
                        {
                            return;
                        }

                        m_workbook = f.NativeCsvWorkbook;
                        m_emailDictionary = f.EmailDictionary;

                        // With no workbook, m_isExportListGenerated stays false, so the filter
                        // controls remain editable.
                        if (m_workbook == null)
                        {
                            MessageBox.Show(
                                "Native CSV workbook could not be generated.",
                                CToolDetails.ToolTitle,
                                MessageBoxButtons.OK,
                                MessageBoxIcon.Warning);
                            return;
                        }

                        m_isExportListGenerated = true;
                        // Locking happens before LoadEmailTypeCombo on purpose. Selecting the
                        // first combo entry starts the preview, whose SetPreviewLoadingState keeps
                        // Export List off because the flag is already true.
                        DisableExportControls();
                        LoadEmailTypeCombo();
                        comboBoxPreviewType.Enabled = comboBoxPreviewType.Items.Count > 0;
                        // The total is replaced by the size of the -1 set, which in native mode is
                        // also what the All Emails preview shows.
                        lblTotal.Text = "Total: " +
                                        Math.Max(0, m_emailDictionary[-1].Count);
                        lblTotal.Visible = true;
                    }

                    return;
                }

                using Form_progressBar pb = new Form_progressBar(
                    m_loadedOst,
                    m_folderMap,
                    m_MailAddressExportOptions,
                    m_ostFilePath, toolVersion);

                // Shown modally without an owner; its DialogResult is read once it closes.
                pb.ShowDialog();

                if (pb.DialogResult != DialogResult.OK)
                {
                    return;
                }

                m_workbook = pb.EmailWorkbook;
                m_emailDictionary = pb.EmailDictionary;

                // Here the combo loads before the flag is set, so the preview's
                // SetPreviewLoadingState(false) re-enables Export List. DisableExportControls
                // below turns it off again when a workbook came back.
                LoadEmailTypeCombo();
                comboBoxPreviewType.Enabled = true;

                // Without a workbook the preview still works, but the controls stay editable and
                // Save will ask for Export List again.
                if (m_workbook != null)
                {
                    m_isExportListGenerated = true;
                    DisableExportControls();
                }
            }
            catch (Exception ex)
            {
                // Exceptions from validation or either progress form end here as a message box,
                // and the form stays open.
                MessageBox.Show(
                    ex.Message,
                    CToolDetails.ToolTitle,
                    MessageBoxButtons.OK,
                    MessageBoxIcon.Error);
            }
        }
        private void ShowPreviewEmails(IEnumerable<string> emails)
        {
            listViewPreview.Items.Clear();
            HashSet<string> uniqueEmails =
                new HashSet<string>(emails, StringComparer.OrdinalIgnoreCase);

            m_previewEmails = new List<string>(uniqueEmails);

            // The total is written before the prompt; if the user declines, DisablePreview hides
            // it.
            lblTotal.Text = "Total: " + m_previewEmails.Count;
            m_previewDisabled = false;

            if (m_previewEmails.Count > PreviewLimit)
            {
                DialogResult dr = MessageBox.Show(
                    $"A total of {m_previewEmails.Count} email addresses were found.\n\n" +
                    "Would you like to display all email addresses in the preview window?",
                    CToolDetails.ToolTitle,
                    MessageBoxButtons.YesNo,
                    MessageBoxIcon.Question);

                if (dr == DialogResult.No)
                {
                    DisablePreview();
                    return;
                }
            }

            LoadAllEmailsPreview();
        }
        /// <summary>
        /// Fills the list from m_previewEmails between BeginUpdate and EndUpdate, so the control
        /// repaints once rather than once per item. The loading state wraps the fill, and finally
        /// restores the buttons even if adding fails.
        /// </summary>
        private void LoadAllEmailsPreview()
        {
            try
            {
                SetPreviewLoadingState(true);

                // SetPreviewLoadingState(true) has just disabled these, so they are turned back on
                // to show the list while it fills.
                listViewPreview.Enabled = true;
                comboBoxPreviewType.Enabled = true;
                lblTotal.Visible = true;

                listViewPreview.BeginUpdate();
                listViewPreview.Items.Clear();

                foreach (string email in m_previewEmails)
                {
                    listViewPreview.Items.Add(new ListViewItem(email));
                }

                listViewPreview.EndUpdate();
            }
            catch (Exception ex)
            {
                MessageBox.Show(
                    ex.Message,
                    CToolDetails.ToolTitle,
                    MessageBoxButtons.OK,
                    MessageBoxIcon.Error);
            }
            finally
            {
                SetPreviewLoadingState(false);
            }
        }
        /// <summary>
        /// Blocks the buttons that could start other work while the list fills, and shows the wait
        /// cursor. Passing true disables Save, Reset All and Export List. Passing false re-enables
        /// them, except Export List, which stays off once a list exists.
        /// </summary>
        private void SetPreviewLoadingState(bool isLoading)
        {
            btnSave.Enabled = !isLoading;

            // ExportList preview loading समाप्त होने के बाद
            // kabhi भी दोबारा ON नहीं होना चाहिए
            if (!m_isExportListGenerated)
            {
                ExportListBtn.Enabled = !isLoading;
            }
            else
            {
                ExportListBtn.Enabled = false;
            }

            btnResetAll.Enabled = !isLoading;

            // After DisablePreview, the greyed list and the combo are left untouched.
            if (!m_previewDisabled)
            {
                comboBoxPreviewType.Enabled = !isLoading;
                listViewPreview.Enabled = !isLoading;
            }

            Cursor = isLoading
                ? Cursors.WaitCursor
                : Cursors.Default;
        }
        /// <summary>
        /// Rebuilds the combo from m_emailDictionary. Whenever the dictionary exists, All Emails
        /// (-1) comes first, then each role that has an entry and whose checkboxes are ticked. For
        /// example, keys -1, 0, 1 and 4 with Mails ticked, only From ticked, and Contacts ticked
        /// give All Emails, From and Contacts. Setting SelectedIndex to 0 raises
        /// SelectedIndexChanged, so loading shows the All Emails preview at once.
        /// </summary>
        private void LoadEmailTypeCombo()
        {
            comboBoxPreviewType.Enabled = false;
            comboBoxPreviewType.Items.Clear();

            // With no results, the combo is left empty and disabled.
            if (m_emailDictionary == null)
            {
                return;
            }

            comboBoxPreviewType.Items.Add(new ComboItem
            {
                Text = "All Emails",
                Value = -1
            });

            // These keys must match those in the dictionary returned by the progress forms;
            // IsEmailTypeSelected uses the same numbers.
            Dictionary<int, string> roleMap = new()
            {
                { 0, "From" },
                { 1, "To" },
                { 2, "Cc" },
                { 3, "Bcc" },
                { 4, "Contacts" },
                { 5, "Calendar" },
                { 6, "Tasks" },
                { 7, "Journal" }
            };

            foreach (var role in roleMap)
            {
                if (m_emailDictionary.ContainsKey(role.Key) &&
                    IsEmailTypeSelected(role.Key))
                {
                    comboBoxPreviewType.Items.Add(
                        new ComboItem
                        {
                            Text = role.Value,
                            Value = role.Key
                        });
                }
            }

            comboBoxPreviewType.DisplayMember = "Text";
            comboBoxPreviewType.ValueMember = "Value";

            if (comboBoxPreviewType.Items.Count > 0)
            {
                comboBoxPreviewType.SelectedIndex = 0;
                comboBoxPreviewType.Enabled = true;
            }
        }
        /// <summary>
        /// Keys 0 to 3 need Mails and the matching field ticked. Keys 4 to 7 need only their item
        /// checkbox, and any other key counts as not selected.
        /// </summary>
        private bool IsEmailTypeSelected(int key)
        {
            switch (key)
            {
                case 0:
                    return checkBoxMAILS.Checked &&
                           checkBoxFROM.Checked;

                case 1:
                    return checkBoxMAILS.Checked &&
                           checkBoxTO.Checked;

                case 2:
                    return checkBoxMAILS.Checked &&
                           checkBoxCC.Checked;

                case 3:
                    return checkBoxMAILS.Checked &&
                           checkBoxBCC.Checked;

                case 4:
                    return checkBoxCONTACT.Checked;

                case 5:
                    return checkBoxCALENDAR.Checked;

                case 6:
                    return checkBoxTASK.Checked;

                case 7:
                    return checkBoxJOURNAL.Checked;

                default:
                    return false;
            }
        }
        /// <summary>
        /// Builds the address list for the chosen role and passes it to ShowPreviewEmails. The null
        /// checks cover the moment the combo is cleared and no item is selected.
        /// </summary>
        private void comboBoxPreviewType_SelectedIndexChanged(
        object sender,
        EventArgs e)
        {
            if (comboBoxPreviewType.SelectedItem == null)
            {
                return;
            }

            ComboItem selectedItem =
                comboBoxPreviewType.SelectedItem as ComboItem;

            if (selectedItem == null)
            {
                return;
            }

            List<string> selectedEmails = new();

            // All Emails selected, but Native CSV should preview only
            // the unique combined/global emails shown in .csv.
            if (selectedItem.Value == -1 &&
                m_MailAddressExportOptions.SaveAs != ExportFormat.OUTLOOKNATIVECSV)
            {
                // In non-native modes, All Emails merges every set in the dictionary. An address
                // found under both From and To is counted once, because ShowPreviewEmails removes
                // duplicates.
                foreach (var kvp in m_emailDictionary)
                {
                    selectedEmails.AddRange(kvp.Value);
                }
            }
            else
            {
                // A role with no entry gives an empty list, so the preview is empty and shows
                // Total: 0.
                if (m_emailDictionary.ContainsKey(selectedItem.Value))
                {
                    selectedEmails.AddRange(
                        m_emailDictionary[selectedItem.Value]);
                }
            }

            ShowPreviewEmails(selectedEmails);
        }
        private void listViewPreview_DrawItem(object sender, DrawListViewItemEventArgs e)
        {
        }
        /// <summary>
        /// Freezes every choice that shaped the generated workbook, so Save writes what was
        /// previewed. Reset All and a successful Save undo this through EnableExportControls.
        /// </summary>
        private void DisableExportControls()
        {
            checkBoxMAILS.Enabled = false;
            checkBoxCONTACT.Enabled = false;
            checkBoxCALENDAR.Enabled = false;
            checkBoxTASK.Enabled = false;
            checkBoxJOURNAL.Enabled = false;

            checkBoxFROM.Enabled = false;
            checkBoxTO.Enabled = false;
            checkBoxCC.Enabled = false;
            checkBoxBCC.Enabled = false;

            cbDateFilter.Enabled = false;
            dateTimePickerFrom.Enabled = false;
            dateTimePickerTo.Enabled = false;

            radioButtonCSV.Enabled = false;
            radioButtonXlsx.Enabled = false;
            radioButtonOutlookNativeCSV.Enabled = false;

            cbMaintainFolderHierarchy.Enabled = false;

            ExportListBtn.Enabled = false;
        }
        /// <summary>
        /// Has three routes. Native CSV saves the stored workbook, folder hierarchy runs a progress
        /// form directly, and the combined route saves the stored workbook as CSV or XLSX.
        /// Validation runs again first, so options changed since Export List are checked too.
        /// </summary>
        private void btnSave_Click(object sender, EventArgs e)
        {
            try
            {
                if (!ValidateExportOptions())
                {
                    return;
                }

                // Tab 0 uses the local path and any other tab the network path, trimmed of
                // surrounding spaces.
                string destinationPath =
                    tabControlDestinationSelection.SelectedIndex == 0
                    ? tbLocalPath.Text.Trim()
                    : tbNetworkPath.Text.Trim();

                if (string.IsNullOrWhiteSpace(destinationPath))
                {
                    MessageBox.Show(
                        "Please select destination folder.",
                        CToolDetails.ToolTitle,
                        MessageBoxButtons.OK,
                        MessageBoxIcon.Information);
                    return;
                }

                // Recorded before the routes split, so the hierarchy progress form also receives
                // it.
                m_MailAddressExportOptions.DestinationPath = destinationPath;

                // =====================================================
                // NATIVE OUTLOOK CSV
                // =====================================================
                if (m_MailAddressExportOptions.SaveAs == ExportFormat.OUTLOOKNATIVECSV)
                {
                    if (m_MailAddressExportOptions.MaintainFolderHierarchy)
                    {
                        MessageBox.Show(
                            "Outlook Native CSV with folder hierarchy is not supported yet.",
                            CToolDetails.ToolTitle,
                            MessageBoxButtons.OK,
                            MessageBoxIcon.Information);
                        return;
                    }

                    // The native route needs a workbook from Export List in this session.
                    if (m_workbook == null || !m_isExportListGenerated)
                    {
                        MessageBox.Show(
                            "Please click Export List first.",
                            CToolDetails.ToolTitle,
                            MessageBoxButtons.OK,
                            MessageBoxIcon.Information);
                        return;
                    }

                    string OutputFolderBase = m_MailAddressExportOptions.DestinationPath;

                    if (string.IsNullOrWhiteSpace(OutputFolderBase))
                    {
                        MessageBox.Show(
                            "Please select destination folder.",
                            CToolDetails.ToolTitle,
                            MessageBoxButtons.OK,
                            MessageBoxIcon.Information);
                        return;
                    }

                    try
                    {
                        Directory.CreateDirectory(OutputFolderBase);

                        // The folder name is the mailbox file name without its extension, an
                        // underscore, and the current time to the second. For example,
                        // "archive.ost" gives "archive_" followed by day, month, year, hour,
                        // minute and second joined by underscores.
                        string csvinnerFullfolderName =
                            string.Format(
                                "{0}_{1:dd_MM_yyyy_HH_mm_ss}",
                                Path.GetFileNameWithoutExtension(m_ostFilePath),
                                DateTime.Now);

                        string outerfolderPath =
                            Path.Combine(OutputFolderBase, csvinnerFullfolderName);

                        Directory.CreateDirectory(outerfolderPath);

                        string csvFilePath =
                            Path.Combine(outerfolderPath, "NativeContacts.csv");

                        // Written under the fixed name NativeContacts.csv inside the new folder.
                        m_workbook.Save(csvFilePath, SaveFormat.CSV);

                        MessageBox.Show(
                            "Native CSV exported successfully.\r\n\r\n" + csvFilePath,
                            CToolDetails.ToolTitle,
                            MessageBoxButtons.OK,
                            MessageBoxIcon.Information);

                        // The stored results are cleared before closing, so nothing is saved
                        // twice.
                        m_isExportListGenerated = false;
                        m_workbook = null;

                        EnableExportControls();

                        // isOk is set before Close so FormClosing does not ask for confirmation.
                        isOk = true;
                        DialogResult = DialogResult.OK;
                        Close();
                    }
                    catch (Exception ex)
                    {
                        // On failure the form stays open with the workbook intact, so Save can be
                        // retried with another destination.
                        MessageBox.Show(
                            "Native CSV save failed.\r\n\r\n" + ex.Message,
                            CToolDetails.ToolTitle,
                            MessageBoxButtons.OK,
                            MessageBoxIcon.Error);
                    }

                    return;
                }

                // =====================================================
                // FOLDER HIERARCHY OUTPUT
                // =====================================================
                if (m_MailAddressExportOptions.MaintainFolderHierarchy)
                {
                    // Export List is not needed on this route. The progress form gets the
                    // validated options, including DestinationPath, and the form closes only when
                    // it returns OK.
                    using (Form_progressBar pb = new Form_progressBar(
                    m_loadedOst,
                    m_folderMap,
                    m_MailAddressExportOptions,
                    m_ostFilePath,
                    toolVersion))
                    {
                        if (pb.ShowDialog() == DialogResult.OK)
                        {
                            isOk = true;
                            DialogResult = DialogResult.OK;
                            Close();
                        }
                    }

                    return;
                }

                // =====================================================
                // EXISTING COMBINED OUTPUT
                // =====================================================
                if (m_workbook == null || !m_isExportListGenerated)
                {
                    MessageBox.Show(
                        "Please click Export List first.",
                        CToolDetails.ToolTitle,
                        MessageBoxButtons.OK,
                        MessageBoxIcon.Information);
                    return;
                }

                string folderName =
                    string.Format(
                        "{0}_{1:dd_MM_yyyy_HH_mm_ss}",
                        Path.GetFileNameWithoutExtension(m_ostFilePath),
                        DateTime.Now);

                string outerfolder =
                    Path.Combine(m_MailAddressExportOptions.DestinationPath, folderName);

                Directory.CreateDirectory(outerfolder);

                // Only CSV or XLSX can reach this point, because the native route returned above.
                string fileName =
                    m_MailAddressExportOptions.SaveAs == ExportFormat.CSV
                    ? "EmailAddresses.csv"
                    : "EmailAddresses.xlsx";

                string fullPath =
                    Path.Combine(outerfolder, fileName);

                if (m_MailAddressExportOptions.SaveAs == ExportFormat.CSV)
                {
                    m_workbook.Save(
                        fullPath,
                        new TxtSaveOptions(SaveFormat.CSV));
                }
                else
                {
                    m_workbook.Save(fullPath, SaveFormat.Xlsx);
                }

                MessageBox.Show(
                    "Email addresses exported successfully.",
                    CToolDetails.ToolTitle,
                    MessageBoxButtons.OK,
                    MessageBoxIcon.Information);

                // Unlike the native route, m_workbook is not cleared here before the form closes.
                m_isExportListGenerated = false;
                EnableExportControls();

                isOk = true;
                DialogResult = DialogResult.OK;
                Close();
            }
            catch (Exception ex)
            {
                // Folder creation or save errors are shown, and the form stays open for another
                // try.
                MessageBox.Show(
                    ex.Message,
                    CToolDetails.ToolTitle,
                    MessageBoxButtons.OK,
                    MessageBoxIcon.Error);
            }
        }
        private void MailAddressFilterAndExports_Load(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Cancelling the browser leaves the current local path unchanged.
        /// </summary>
        private void buttonLocalBrowse_Click(object sender, EventArgs e)
        {
            using (FolderBrowserDialog fbd = new FolderBrowserDialog())
            {
                fbd.ShowNewFolderButton = true;

                if (fbd.ShowDialog() == DialogResult.OK)
                {
                    tbLocalPath.Text = fbd.SelectedPath;
                }
            }
        }

        /// <summary>
        /// Uses an OpenFileDialog as a folder picker. With CheckFileExists and ValidateNames off,
        /// the dialog returns the placeholder name inside whatever folder the user opened, and
        /// GetDirectoryName strips it. For example, \\host\share\out\Select Network becomes
        /// \\host\share\out.
        /// </summary>
        private void btnNetworkBrowse_Click(object sender, EventArgs e)
        {
            try
            {
                using (OpenFileDialog dlg = new OpenFileDialog())
                {
                    dlg.ValidateNames = false;
                    dlg.CheckFileExists = false;      // VERY IMPORTANT
                    dlg.CheckPathExists = true;
                    dlg.FileName = "Select Network";

                    if (dlg.ShowDialog() != DialogResult.OK)
                        return;

                    string folder = Path.GetDirectoryName(dlg.FileName);

                    // validations
                    if (string.IsNullOrWhiteSpace(folder))
                    {
                        MessageBox.Show("Please select valid folder.");
                        return;
                    }

                    // MUST be UNC path
                    if (!folder.StartsWith(@"\\"))
                    {
                        // Only paths starting with two backslashes are accepted. \\host\share
                        // passes, while Z:\share is rejected and the box is cleared.
                        tbNetworkPath.Text = "";
                        MessageBox.Show("Please select remote network folder only.",CToolDetails.ToolTitle,MessageBoxButtons.OK,MessageBoxIcon.Information);
                        return;
                    }

                    // check network folder exists
                    if (!Directory.Exists(folder))
                    {
                        // Catches shares that are named correctly but cannot be reached.
                        MessageBox.Show("Network folder is not accessible.", CToolDetails.ToolTitle, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        return;
                    }

                    tbNetworkPath.Text = folder;
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(
                    ex.Message,
                    CToolDetails.ToolTitle,
                    MessageBoxButtons.OK,
                    MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Restores the constructor's defaults and discards any generated results, clearing the
        /// preview and filter state. Setting the checkboxes raises their handlers: ticking Mails
        /// re-ticks the four fields, and unticking Date Filter disables the pickers.
        /// </summary>
        private void btnReset_Click(object sender, EventArgs e)
        {
            try
            {
                // Mailbox Items Selection
                checkBoxMAILS.Checked = true;
                checkBoxCONTACT.Checked = true;
                checkBoxCALENDAR.Checked = true;
                checkBoxTASK.Checked = true;
                checkBoxJOURNAL.Checked = true;

                checkBoxFROM.Checked = true;
                checkBoxTO.Checked = true;
                checkBoxCC.Checked = true;
                checkBoxBCC.Checked = true;

                cbDateFilter.Checked = false;
                // Both pickers reset to today's date with no time part, so a re-enabled filter
                // starts with a one-day range.
                dateTimePickerFrom.Value = DateTime.Now.Date;
                dateTimePickerTo.Value = DateTime.Now.Date;

                radioButtonCSV.Checked = true;
                radioButtonXlsx.Checked = false;
                radioButtonOutlookNativeCSV.Checked = false;
                cbMaintainFolderHierarchy.Checked = false;

                tbLocalPath.Text = string.Empty;
                tbNetworkPath.Text = string.Empty;
                tabControlDestinationSelection.SelectedIndex = 0;

                m_workbook = null;

                if (m_emailDictionary != null)
                {
                    m_emailDictionary.Clear();
                    m_emailDictionary = null;
                }

                m_isExportListGenerated = false;
                // Export List becomes usable again because the flag was cleared just above.
                EnableExportControls();

                comboBoxPreviewType.Items.Clear();
                comboBoxPreviewType.Enabled = false;
                listViewPreview.Items.Clear();
                lblTotal.Visible = false;
                lblTotal.Text = "Total: 0";
                m_previewEmails.Clear();
            }
            catch (Exception ex)
            {
                MessageBox.Show(
                    ex.Message,
                    CToolDetails.ToolTitle,
                    MessageBoxButtons.OK,
                    MessageBoxIcon.Error);
            }
        }
        /// <summary>
        /// Reverses DisableExportControls, except for the date pickers, whose enabled state is left
        /// to cbDateFilter_CheckedChanged.
        /// </summary>
        private void EnableExportControls()
        {
            checkBoxMAILS.Enabled = true;
            checkBoxCONTACT.Enabled = true;
            checkBoxCALENDAR.Enabled = true;
            checkBoxTASK.Enabled = true;
            checkBoxJOURNAL.Enabled = true;

            checkBoxFROM.Enabled = true;
            checkBoxTO.Enabled = true;
            checkBoxCC.Enabled = true;
            checkBoxBCC.Enabled = true;

            cbDateFilter.Enabled = true;
            radioButtonCSV.Enabled = true;
            radioButtonXlsx.Enabled = true;
            radioButtonOutlookNativeCSV.Enabled = true;
            cbMaintainFolderHierarchy.Enabled = true;

            ExportListBtn.Enabled = true;
        }


        /// <summary>
        /// Unless isOk was set by a successful save, every close asks for confirmation, including
        /// Cancel and the title-bar button; answering No keeps the form open.
        /// </summary>
        private void MailAddressFilterAndExports_FormClosing(
            object sender,
            FormClosingEventArgs e)
        {
            if (!isOk)
            {
                DialogResult dr = MessageBox.Show(
                    "Are you sure you want to close this window?",
                    CToolDetails.ToolTitle,
                    MessageBoxButtons.YesNo,
                    MessageBoxIcon.Question);

                if (dr == DialogResult.No)
                {
                    e.Cancel = true;
                }
            }
        }

        private void groupBox1_Enter(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// With hierarchy on, Save runs the extraction itself, so Export List is disabled. Turning
        /// hierarchy off re-enables it only if no list has been generated yet.
        /// </summary>
        private void cbMaintainFolderHierarchy_CheckedChanged(object sender, EventArgs e)
        {
            try
            {
                if (cbMaintainFolderHierarchy.Checked)
                {
                    ExportListBtn.Enabled = false;
                }
                else
                {
                    if (!m_isExportListGenerated)
                    {
                        ExportListBtn.Enabled = true;
                    }
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(
                    ex.Message,
                    CToolDetails.ToolTitle,
                    MessageBoxButtons.OK,
                    MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// The pickers keep their values while disabled; ValidateExportOptions reads them only when
        /// the box is ticked.
        /// </summary>
        private void cbDateFilter_CheckedChanged(object sender, EventArgs e)
        {
            bool isEnabled = cbDateFilter.Checked;

            dateTimePickerFrom.Enabled = isEnabled;
            dateTimePickerTo.Enabled = isEnabled;
        }


        /// <summary>
        /// Master switch for the four mail fields: ticking Mails ticks and enables all four, and
        /// unticking clears and greys them. Each field change raises MailColumn_CheckedChanged,
        /// which changes nothing here. When ticking, the first field set true already fails its
        /// all-off test; when unticking, Mails is already off.
        /// </summary>
        private void checkBoxMAILS_CheckedChanged(object sender, EventArgs e)
        {
            try
            {
                if (checkBoxMAILS.Checked)
                {
                    checkBoxFROM.Checked = true;
                    checkBoxTO.Checked = true;
                    checkBoxCC.Checked = true;
                    checkBoxBCC.Checked = true;

                    checkBoxFROM.Enabled = true;
                    checkBoxTO.Enabled = true;
                    checkBoxCC.Enabled = true;
                    checkBoxBCC.Enabled = true;
                }
                else
                {
                    checkBoxFROM.Checked = false;
                    checkBoxTO.Checked = false;
                    checkBoxCC.Checked = false;
                    checkBoxBCC.Checked = false;

                    checkBoxFROM.Enabled = false;
                    checkBoxTO.Enabled = false;
                    checkBoxCC.Enabled = false;
                    checkBoxBCC.Enabled = false;
                }
            }
            catch (Exception)
            {
            }
        }
        /// <summary>
        /// Unticking the last of the four fields also unticks Mails. That in turn greys the fields
        /// through checkBoxMAILS_CheckedChanged, so Mails is not left ticked with no field to
        /// extract.
        /// </summary>
        private void MailColumn_CheckedChanged(object sender, EventArgs e)
        {
            if (checkBoxMAILS.Checked &&
                !checkBoxFROM.Checked &&
                !checkBoxTO.Checked &&
                !checkBoxCC.Checked &&
                !checkBoxBCC.Checked)
            {
                checkBoxMAILS.Checked = false;
            }
        }

        private void pictureBoxCONTACT_Click(object sender, EventArgs e)
        {
            checkBoxCONTACT.Checked = !checkBoxCONTACT.Checked;
        }

        private void pictureBoxCALENDAR_Click(object sender, EventArgs e)
        {
            checkBoxCALENDAR.Checked = !checkBoxCALENDAR.Checked;
        }

        private void pictureBoxTASK_Click(object sender, EventArgs e)
        {
            checkBoxTASK.Checked = !checkBoxTASK.Checked;
        }

        private void pictureBoxJOURNAL_Click(object sender, EventArgs e)
        {
            checkBoxJOURNAL.Checked = !checkBoxJOURNAL.Checked;
        }

        /// <summary>
        /// Wired to the Mails icon and both of its labels, so clicking the text toggles the
        /// checkbox too.
        /// </summary>
        private void pictureBoxMAILS_Click(object sender, EventArgs e)
        {
            checkBoxMAILS.Checked = !checkBoxMAILS.Checked;
        }

        private void pictureBoxTO_Click(object sender, EventArgs e)
        {
            checkBoxTO.Checked = !checkBoxTO.Checked;
        }

        private void pictureBoxFROM_Click(object sender, EventArgs e)
        {
            checkBoxFROM.Checked = !checkBoxFROM.Checked;
        }

        private void pictureBoxCC_Click(object sender, EventArgs e)
        {
            checkBoxCC.Checked = !checkBoxCC.Checked;
        }

        private void pictureBoxBCC_Click(object sender, EventArgs e)
        {
            checkBoxBCC.Checked = !checkBoxBCC.Checked;
        }

        private void gbDateFilter_Enter(object sender, EventArgs e)
        {

        }

        private void gbExportFormat_Enter(object sender, EventArgs e)
        {

        }

        private void label1_Click(object sender, EventArgs e)
        {

        }

        private void label2_Click(object sender, EventArgs e)
        {

        }

        private void groupBox2_Enter(object sender, EventArgs e)
        {

        }

        private void gbDestination_Enter(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Close passes through FormClosing, so the confirmation prompt appears unless isOk is set.
        /// </summary>
        private void Cancelbtn_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void radioButtonCSV_CheckedChanged(object sender, EventArgs e)
        {

        }

        private void checkBoxCONTACT_CheckedChanged(object sender, EventArgs e)
        {

        }

        private void groupBox4_Enter(object sender, EventArgs e)
        {

        }

        private void groupBox3_Enter(object sender, EventArgs e)
        {

        }

        private void label10_Click(object sender, EventArgs e)
        {

        }

        private void ailAddressFilterAndExports_Load(object sender, EventArgs e)
        {

        }

        private void pictureBox10_Click(object sender, EventArgs e)
        {

        }

        private void gbSelectOutlookItems_Enter(object sender, EventArgs e)
        {

        }

        private void gbSelectOutlookItems_Enter_1(object sender, EventArgs e)
        {

        }

        private void label14_Click(object sender, EventArgs e)
        {

        }

        private void gbSelectOutlookItems_Enter_2(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Runs when the native radio is both checked and unchecked. Hierarchy is always cleared,
        /// and it stays greyed while native CSV is selected. Clearing it raises
        /// cbMaintainFolderHierarchy_CheckedChanged, which may re-enable Export List.
        /// </summary>
        private void radioButtonOutlookNativeCSV_CheckedChanged(object sender, EventArgs e)
        {
            cbMaintainFolderHierarchy.Checked = false;
            cbMaintainFolderHierarchy.Enabled = !radioButtonOutlookNativeCSV.Checked;
        }

        /// <summary>
        /// Compares the text of one column ordinally, ignoring case, and negates the result for
        /// descending order. For example, "b@x" against "A@x" compares as B against A, which is
        /// positive, so ascending puts A@x first.
        /// </summary>
        private class ListViewItemComparer : IComparer
        {
            private int column;
            private bool ascending;

            public ListViewItemComparer(int column, bool ascending)
            {
                this.column = column;
                this.ascending = ascending;
            }

            public int Compare(object x, object y)
            {
                string t1 = ((ListViewItem)x).SubItems[column].Text;
                string t2 = ((ListViewItem)y).SubItems[column].Text;

                int result = StringComparer.OrdinalIgnoreCase.Compare(t1, t2);

                return ascending ? result : -result;
            }
        }
    }
}
