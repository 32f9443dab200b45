/*
 * Collects export choices for an Aspose.Email PersonalStorage and then starts the export by
 * opening Form_progressBar with the storage, folder map, file path, tool version and the chosen
 * options. The constructor stores those inputs and restores default control state through the
 * Reset All handler. Save writes the choices into one CExportOptions object, checking in order
 * that an item type is selected, that the destination is not blank and that the date range is
 * valid, and it stops with a message at the first failure. An "All" checkbox and five category
 * checkboxes stay in step through a re-entrancy flag, and isOk decides whether closing asks for
 * confirmation.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Windows.Forms;
using Aspose.Email.Storage.Pst;


namespace JalvoVik
{
    public partial class FilterAndExport : Form
    {
        /// <summary>
        /// The same object the caller passed in, or a new one if it passed null. Save writes
        /// straight into it, so fields assigned before a failed check (item types, destination)
        /// stay set on the caller's object.
        /// </summary>
        private CExportOptions m_exportOption;
        /// <summary>
        /// Set only after every Save check passes and never cleared again. While it is false, any
        /// close (Cancel, the title-bar close button) asks for confirmation.
        /// </summary>
        private bool isOk = false;
        private PersonalStorage m_loadedOst;
        private Dictionary<string, FolderNodeInfo> m_folderMap;
        private string m_ostFilePath = "";
        /// <summary>
        /// Set while code changes checkbox states, so the CheckedChanged handlers fired by those
        /// changes return early instead of changing the checkboxes back.
        /// </summary>
        private bool m_updatingCheckboxes = false;
        /// <summary>
        /// Defaults to Lite, but the constructor always overwrites it with the caller's value
        /// before it is passed to the progress form.
        /// </summary>
        private LicenseApi.ToolVersion toolVersion = LicenseApi.ToolVersion.Lite;

        public FilterAndExport(PersonalStorage loadedOst, Dictionary<string, FolderNodeInfo> folderMap, string ostFilePath, LicenseApi.ToolVersion toolVersion, CExportOptions cExportOptions)
        {
            InitializeComponent();
            m_exportOption = cExportOptions ?? new CExportOptions();
            // Called before the storage fields are assigned. It clears both paths and the filters
            // and checks every category. It only touches controls, so the order is safe.
            btnResetAll_Click(null, EventArgs.Empty);

            this.Text = CToolDetails.ToolTitle;

            tbLocalPath.ReadOnly = true;
            tbNetworkPath.ReadOnly = true;

            m_loadedOst = loadedOst;
            m_folderMap = folderMap;
            m_ostFilePath = ostFilePath;
            this.toolVersion = toolVersion;

            comboBoxFileType.Text = "All Files";
            comboBoxFileSize.Text = "All Sizes";
            // Reset has already checked All, so this assignment leaves the value unchanged.
            checkBoxALL.Checked = true;

            dateTimePickerFrom.Value = DateTime.Now;
            dateTimePickerTo.Value = DateTime.Now;
        }



        private void btnStartConversion_Click(object sender, EventArgs e)
        {
            if (m_exportOption == null)
            {
                m_exportOption = new CExportOptions();
            }

            // Replaces any earlier selection on every click, so a retry after a failed check reads
            // the checkboxes again.
            m_exportOption.SelectedItemTypes = GetSelectedItemTypes();

            if (m_exportOption.SelectedItemTypes.Count == 0)
            {
                MessageBox.Show(
                    "Please select at least one item type.",
                    CToolDetails.ToolTitle,
                    MessageBoxButtons.OK,
                    MessageBoxIcon.Information);
                return;
            }

            // Tab index 0 is the local tab and any other index is the network tab. The path from
            // the tab that is not shown is ignored even if it holds text.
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

            m_exportOption.DestinationPath = destinationPath;
            m_exportOption.IsNetworkDestination = tabControlDestinationSelection.SelectedIndex == 1;

            m_exportOption.IsDateFilterApplied = cbDateFilter.Checked;
            if (m_exportOption.IsDateFilterApplied)
            {
                m_exportOption.FilterStartDate = dateTimePickerFrom.Value;
                m_exportOption.FilterEndDate = dateTimePickerTo.Value;
                // Each picker value carries a time of day, so the comparison includes it. From 5
                // March and To 4 March is rejected, and the same day in both passes as long as
                // From's time is not later.
                if (m_exportOption.FilterStartDate > m_exportOption.FilterEndDate)
                {
                    MessageBox.Show(
                        "From date cannot be greater than To date.",
                        CToolDetails.ToolTitle,
                        MessageBoxButtons.OK,
                        MessageBoxIcon.Information);
                    return;
                }
            }

            m_exportOption.IsAttachmentFilterApplied = checkBoxAttachmentFilter.Checked;
            // When the filter is off, the combo boxes are ignored and both values fall back to the
            // "All" defaults. A null SelectedItem gets the same fallback.
            if (m_exportOption.IsAttachmentFilterApplied)
            {
                m_exportOption.AttachmentFileType = comboBoxFileType.SelectedItem != null
                    ? comboBoxFileType.SelectedItem.ToString()
                    : "All Files";
                m_exportOption.AttachmentFileSize = comboBoxFileSize.SelectedItem != null
                    ? comboBoxFileSize.SelectedItem.ToString()
                    : "All Sizes";
            }
            else
            {
                m_exportOption.AttachmentFileType = "All Files";
                m_exportOption.AttachmentFileSize = "All Sizes";
            }
            // Set before the progress dialog opens so that closing this form afterwards does not
            // ask for confirmation.
            isOk = true;

            this.DialogResult = DialogResult.OK;

            // Returns the same m_exportOption instance just filled in, not a copy.
            CExportOptions cExportOptions = GetSelectedObject();
            using Form_progressBar form_ProgressBar = new Form_progressBar(m_loadedOst, m_folderMap);

            form_ProgressBar.SetValues(m_ostFilePath, cExportOptions, toolVersion);
            form_ProgressBar.ShowDialog();
        }
        public CExportOptions GetSelectedObject()
        {
            return m_exportOption;
        }
        /// <summary>
        /// When All is checked, only ALL is returned and the other five boxes are not read.
        /// Otherwise the list follows a fixed order: MAIL, CONTACT, CALENDAR, TASK, JOURNAL. For
        /// example, Mails and Task checked gives [MAIL, TASK], and nothing checked gives an empty
        /// list, which Save rejects.
        /// </summary>
        private List<EnumItemCategory> GetSelectedItemTypes()
        {
            List<EnumItemCategory> selectedTypes = new List<EnumItemCategory>();

            if (checkBoxALL.Checked)
            {

                //  All selected
                selectedTypes.Add(EnumItemCategory.ALL);
                return selectedTypes;
            }

            //  Else selected only specific items

            if (checkBoxEMAIL.Checked)
                selectedTypes.Add(EnumItemCategory.MAIL);

            if (checkBoxCONTACT.Checked)
                selectedTypes.Add(EnumItemCategory.CONTACT);

            if (checkBoxCALENDER.Checked)
                selectedTypes.Add(EnumItemCategory.CALENDAR);

            if (checkBoxTASK.Checked)
                selectedTypes.Add(EnumItemCategory.TASK);

            if (checkBoxJOURNAL.Checked)
                selectedTypes.Add(EnumItemCategory.JOURNAL);

            return selectedTypes;
        }

        private void checkBoxAll_CheckedChanged(object sender, System.EventArgs e)
        {
            // True when UpdateAllCheckbox turned All off. Returning here leaves the other
            // categories as the user set them.
            if (m_updatingCheckboxes)
                return;

            SetAllCheckboxes(checkBoxALL.Checked);
        }
        /// <summary>
        /// Each assignment below fires that checkbox's CheckedChanged handler. Those handlers call
        /// UpdateAllCheckbox, which sees the flag and returns, so one call sets all six boxes
        /// without feedback. The finally block clears the flag even if a handler throws.
        /// </summary>
        private void SetAllCheckboxes(bool isChecked)
        {
            if (m_updatingCheckboxes)
                return;

            try
            {
                m_updatingCheckboxes = true;

                // Already in this state when the call comes from All's own handler, but needed
                // when Reset calls this method.
                checkBoxALL.Checked = isChecked;
                checkBoxEMAIL.Checked = isChecked;
                checkBoxCONTACT.Checked = isChecked;
                checkBoxCALENDER.Checked = isChecked;
                checkBoxTASK.Checked = isChecked;
                checkBoxJOURNAL.Checked = isChecked;
            }
            finally
            {
                m_updatingCheckboxes = false;
            }
        }
        /// <summary>
        /// Sets All from whether all five categories are checked. For example, with everything
        /// checked, unchecking Task turns All off, and the flag keeps All's handler from unchecking
        /// the other four. Checking the last unchecked category turns All back on.
        /// </summary>
        private void UpdateAllCheckbox()
        {
            if (m_updatingCheckboxes)
                return;

            bool allSelected =
                checkBoxEMAIL.Checked &&
                checkBoxCONTACT.Checked &&
                checkBoxCALENDER.Checked &&
                checkBoxTASK.Checked &&
                checkBoxJOURNAL.Checked;

            try
            {
                m_updatingCheckboxes = true;
                checkBoxALL.Checked = allSelected;
            }
            finally
            {
                m_updatingCheckboxes = false;
            }
        }

        /// <summary>
        /// The pickers are only editable while the date filter is on. Save reads them only in that
        /// case.
        /// </summary>
        private void cbDateFilter_CheckedChanged(object sender, EventArgs e)
        {
            if (cbDateFilter.Checked)
            {
                dateTimePickerFrom.Enabled = true;
                dateTimePickerTo.Enabled = true;
            }
            else
            {

                dateTimePickerFrom.Enabled = false;
                dateTimePickerTo.Enabled = false;

            }
        }

        private void btnResetAll_Click(object sender, EventArgs e)
        {
            // Runs before anything is reset, so the console shows the state from before the reset.
            PrintCheckboxValues();
            dateTimePickerFrom.Value = DateTime.Now;
            dateTimePickerTo.Value = DateTime.Now;
            // Unchecking the two filter boxes fires their handlers, which disable the pickers and
            // combo boxes. The handlers run only if the value actually changes.
            cbDateFilter.Checked = false;
            checkBoxAttachmentFilter.Checked = false;
            tbLocalPath.Text = string.Empty;
            tbNetworkPath.Text = string.Empty;
            // Checks All and every category. This replaces any partial selection.
            SetAllCheckboxes(true);
            comboBoxFileType.Text = "All Files";
            comboBoxFileSize.Text = "All Sizes";
        }

        private void FilterAndExport_FormClosing(object sender, FormClosingEventArgs e)
        {
            //  Ask for confirmation
            if (!isOk)
            {
                DialogResult result = MessageBox.Show(
                        "Are you sure you want to close this window.",
                        CToolDetails.ToolTitle,
                        MessageBoxButtons.YesNo,
                        MessageBoxIcon.Question
                    );

                // Cancelling the close keeps the form open with all choices unchanged.
                if (result == DialogResult.No)
                {
                    e.Cancel = true;
                    return;
                }
            }
        }

        /// <summary>
        /// The local path box is read-only, so this dialog is the only way to set it. If the dialog
        /// is cancelled, the previous path stays.
        /// </summary>
        private void buttonLocalBrowse_Click(object sender, EventArgs e)
        {
            using (FolderBrowserDialog folderBrowserDialog = new FolderBrowserDialog())
            {
                folderBrowserDialog.ShowNewFolderButton = true;

                if (folderBrowserDialog.ShowDialog() == DialogResult.OK)
                {
                    tbLocalPath.Text = folderBrowserDialog.SelectedPath;
                }
            }
        }

        private void btnNetworkBrowse_Click(object sender, EventArgs e)
        {

            try
            {
                // Works as a folder picker: name validation and file-existence checks are off, and
                // the placeholder file name lets the user open a folder and press Open without
                // choosing a file.
                using (OpenFileDialog openFileDialog = new OpenFileDialog())
                {
                    openFileDialog.ValidateNames = false;
                    openFileDialog.CheckFileExists = false;
                    openFileDialog.CheckPathExists = true;
                    openFileDialog.FileName = "Select Network";

                    if (openFileDialog.ShowDialog() != DialogResult.OK)
                        return;

                    // Removes the placeholder file name and keeps the folder. For example, opening
                    // \\host\share\out gives \\host\share\out\Select Network, which becomes
                    // \\host\share\out. A root path returns null and is caught by the check below.
                    string selectedPath = Path.GetDirectoryName(openFileDialog.FileName);

                    if (string.IsNullOrWhiteSpace(selectedPath))
                    {
                        MessageBox.Show(
                            "Please select a valid folder.",
                            CToolDetails.ToolTitle,
                            MessageBoxButtons.OK,
                            MessageBoxIcon.Warning);
                        return;
                    }

                    //  UNC Path required for Network
                    if (!selectedPath.StartsWith(@"\\"))
                    {
                        tbNetworkPath.Text = string.Empty;

                        MessageBox.Show(
                            "Selection Invalid!" +
                            "\n\n" +
                            "Local folders are not permitted." +
                            "\n" +
                            "Please choose a remote shared network folder",
                            CToolDetails.ToolTitle,
                            MessageBoxButtons.OK,
                            MessageBoxIcon.Information);

                        return;
                    }

                    //  Check existence
                    if (!Directory.Exists(selectedPath))
                    {
                        tbNetworkPath.Text = string.Empty;

                        MessageBox.Show(
                            "The selected network folder does not exist or is currently inaccessible.",
                            CToolDetails.ToolTitle,
                            MessageBoxButtons.OK,
                            MessageBoxIcon.Warning);

                        return;
                    }

                    tbNetworkPath.Text = selectedPath;
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(
                    "Unable to browse the selected Network." + "\n\n" + ex.Message,
                    CToolDetails.ToolTitle,
                    MessageBoxButtons.OK,
                    MessageBoxIcon.Error);
            }
        }

        private void gbFilter_Enter(object sender, EventArgs e)
        {

        }

        private void gbExportFormat_Enter(object sender, EventArgs e)
        {

        }

        private void FilterAndExport_Load(object sender, EventArgs e)
        {

        }

        private void panel1_Paint(object sender, PaintEventArgs e)
        {

        }

        private void gbDestination_Enter(object sender, EventArgs e)
        {

        }

        private void tbNetworkPath_TextChanged(object sender, EventArgs e)
        {

        }

        private void tabPageLocalSelection_Click(object sender, EventArgs e)
        {

        }

        private void comboBox2_SelectedIndexChanged(object sender, EventArgs e)
        {

        }

        private void checkBoxTASK_CheckedChanged(object sender, EventArgs e)
        {
            UpdateAllCheckbox();
        }

        private void checkBoxJOURNAL_CheckedChanged(object sender, EventArgs e)
        {
            UpdateAllCheckbox();
        }

        private void checkBoxEMAIL_CheckedChanged(object sender, EventArgs e)
        {
            UpdateAllCheckbox();
        }

        private void checkBoxContact_CheckedChanged_1(object sender, EventArgs e)
        {
            UpdateAllCheckbox();
        }

        private void checkBoxCalender_CheckedChanged(object sender, EventArgs e)
        {
            UpdateAllCheckbox();
        }

        private void comboBoxFileType_SelectedIndexChanged(object sender, EventArgs e)
        {

        }

        private void checkBoxAttachmentFilter_CheckedChanged(object sender, EventArgs e)
        {
            // Turning the filter on or off resets both combo boxes to their "All" entries, so an
            // earlier choice does not carry over.
            if (checkBoxAttachmentFilter.Checked)
            {
                comboBoxFileType.Enabled = true;
                comboBoxFileSize.Enabled = true;

                comboBoxFileType.Text = "All Files";
                comboBoxFileSize.Text = "All Sizes";
            }
            else
            {
                comboBoxFileType.Enabled = false;
                comboBoxFileSize.Enabled = false;

                // Clears the selection first, so setting the text afterwards does not keep the old
                // item selected.
                comboBoxFileType.SelectedIndex = -1;
                comboBoxFileSize.SelectedIndex = -1;
                comboBoxFileType.Text = "All Files";
                comboBoxFileSize.Text = "All Sizes";
            }
        }

        private void groupBox1_Enter(object sender, EventArgs e)
        {

        }

        private void btnCancel(object sender, EventArgs e)
        {
            // Close goes through FilterAndExport_FormClosing, so Cancel asks for confirmation
            // unless Save has already succeeded.
            this.Close();
        }

        /// <summary>
        /// Writes the category and filter checkbox states to the console only. Nothing else in the
        /// form reads this output.
        /// </summary>
        private void PrintCheckboxValues()
        {
            Console.WriteLine("===== Checkbox Values =====");
            Console.WriteLine($"ALL       : {checkBoxALL.Checked}");
            Console.WriteLine($"EMAIL     : {checkBoxEMAIL.Checked}");
            Console.WriteLine($"CONTACT   : {checkBoxCONTACT.Checked}");
            Console.WriteLine($"CALENDAR  : {checkBoxCALENDER.Checked}");
            Console.WriteLine($"TASK      : {checkBoxTASK.Checked}");
            Console.WriteLine($"JOURNAL   : {checkBoxJOURNAL.Checked}");
            Console.WriteLine($"DATE      : {cbDateFilter.Checked}");
            Console.WriteLine($"ATTACHMENT: {checkBoxAttachmentFilter.Checked}");
            Console.WriteLine("==========================");
        }


    }
}
