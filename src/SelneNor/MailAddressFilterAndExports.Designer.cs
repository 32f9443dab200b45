namespace JalvoVik
{
    partial class MailAddressFilterAndExports
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(MailAddressFilterAndExports));
            checkBoxTASK = new System.Windows.Forms.CheckBox();
            checkBoxCALENDAR = new System.Windows.Forms.CheckBox();
            checkBoxCONTACT = new System.Windows.Forms.CheckBox();
            checkBoxJOURNAL = new System.Windows.Forms.CheckBox();
            cbMaintainFolderHierarchy = new System.Windows.Forms.CheckBox();
            radioButtonXlsx = new System.Windows.Forms.RadioButton();
            radioButtonCSV = new System.Windows.Forms.RadioButton();
            label4 = new System.Windows.Forms.Label();
            label3 = new System.Windows.Forms.Label();
            dateTimePickerFrom = new System.Windows.Forms.DateTimePicker();
            cbDateFilter = new System.Windows.Forms.CheckBox();
            dateTimePickerTo = new System.Windows.Forms.DateTimePicker();
            label6 = new System.Windows.Forms.Label();
            gbDestination = new System.Windows.Forms.GroupBox();
            pictureBox3 = new System.Windows.Forms.PictureBox();
            tabControlDestinationSelection = new System.Windows.Forms.TabControl();
            tabPageLocalSelection = new System.Windows.Forms.TabPage();
            buttonLocalBrowse = new System.Windows.Forms.PictureBox();
            tbLocalPath = new System.Windows.Forms.TextBox();
            tabPageNetworkSelection = new System.Windows.Forms.TabPage();
            buttonNetworkBrowse = new System.Windows.Forms.PictureBox();
            tbNetworkPath = new System.Windows.Forms.TextBox();
            label11 = new System.Windows.Forms.Label();
            label12 = new System.Windows.Forms.Label();
            groupBox2 = new System.Windows.Forms.GroupBox();
            ExportListBtn = new System.Windows.Forms.Button();
            lblTotal = new System.Windows.Forms.Label();
            listViewPreview = new System.Windows.Forms.ListView();
            comboBoxPreviewType = new System.Windows.Forms.ComboBox();
            label1 = new System.Windows.Forms.Label();
            gbSelectOutlookItems = new System.Windows.Forms.GroupBox();
            flowLayoutPanel5 = new System.Windows.Forms.FlowLayoutPanel();
            checkBoxBCC = new System.Windows.Forms.CheckBox();
            flowLayoutPanel2 = new System.Windows.Forms.FlowLayoutPanel();
            checkBoxFROM = new System.Windows.Forms.CheckBox();
            btnResetAll = new System.Windows.Forms.Button();
            flowLayoutPanel1 = new System.Windows.Forms.FlowLayoutPanel();
            checkBoxTO = new System.Windows.Forms.CheckBox();
            panel5 = new System.Windows.Forms.Panel();
            panel4 = new System.Windows.Forms.Panel();
            panel3 = new System.Windows.Forms.Panel();
            panel2 = new System.Windows.Forms.Panel();
            flowLayoutPanel4 = new System.Windows.Forms.FlowLayoutPanel();
            pictureBox10 = new System.Windows.Forms.PictureBox();
            label13 = new System.Windows.Forms.Label();
            label14 = new System.Windows.Forms.Label();
            pictureBox1 = new System.Windows.Forms.PictureBox();
            flowLayoutPanel3 = new System.Windows.Forms.FlowLayoutPanel();
            checkBoxCC = new System.Windows.Forms.CheckBox();
            label5 = new System.Windows.Forms.Label();
            label2 = new System.Windows.Forms.Label();
            pictureBox4 = new System.Windows.Forms.PictureBox();
            checkBoxMAILS = new System.Windows.Forms.CheckBox();
            label7 = new System.Windows.Forms.Label();
            label8 = new System.Windows.Forms.Label();
            groupBox3 = new System.Windows.Forms.GroupBox();
            radioButtonOutlookNativeCSV = new System.Windows.Forms.RadioButton();
            flowLayoutPanel6 = new System.Windows.Forms.FlowLayoutPanel();
            pictureBox2 = new System.Windows.Forms.PictureBox();
            label10 = new System.Windows.Forms.Label();
            label9 = new System.Windows.Forms.Label();
            backgroundWorker1 = new System.ComponentModel.BackgroundWorker();
            groupBox5 = new System.Windows.Forms.GroupBox();
            btnSave = new System.Windows.Forms.Button();
            button1 = new System.Windows.Forms.Button();
            gbDestination.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)pictureBox3).BeginInit();
            tabControlDestinationSelection.SuspendLayout();
            tabPageLocalSelection.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)buttonLocalBrowse).BeginInit();
            tabPageNetworkSelection.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)buttonNetworkBrowse).BeginInit();
            groupBox2.SuspendLayout();
            gbSelectOutlookItems.SuspendLayout();
            flowLayoutPanel5.SuspendLayout();
            flowLayoutPanel2.SuspendLayout();
            flowLayoutPanel1.SuspendLayout();
            panel5.SuspendLayout();
            panel4.SuspendLayout();
            panel3.SuspendLayout();
            panel2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)pictureBox10).BeginInit();
            ((System.ComponentModel.ISupportInitialize)pictureBox1).BeginInit();
            flowLayoutPanel3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)pictureBox4).BeginInit();
            groupBox3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)pictureBox2).BeginInit();
            groupBox5.SuspendLayout();
            SuspendLayout();
            // 
            // checkBoxTASK
            // 
            checkBoxTASK.Dock = System.Windows.Forms.DockStyle.Bottom;
            checkBoxTASK.Image = (System.Drawing.Image)resources.GetObject("checkBoxTASK.Image");
            checkBoxTASK.Location = new System.Drawing.Point(0, 4);
            checkBoxTASK.Name = "checkBoxTASK";
            checkBoxTASK.Padding = new System.Windows.Forms.Padding(4, 0, 0, 2);
            checkBoxTASK.Size = new System.Drawing.Size(94, 28);
            checkBoxTASK.TabIndex = 31;
            checkBoxTASK.Text = "Tasks";
            checkBoxTASK.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            checkBoxTASK.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            checkBoxTASK.UseVisualStyleBackColor = true;
            // 
            // checkBoxCALENDAR
            // 
            checkBoxCALENDAR.Dock = System.Windows.Forms.DockStyle.Bottom;
            checkBoxCALENDAR.Image = (System.Drawing.Image)resources.GetObject("checkBoxCALENDAR.Image");
            checkBoxCALENDAR.Location = new System.Drawing.Point(0, 4);
            checkBoxCALENDAR.Name = "checkBoxCALENDAR";
            checkBoxCALENDAR.Padding = new System.Windows.Forms.Padding(4, 0, 0, 2);
            checkBoxCALENDAR.Size = new System.Drawing.Size(94, 28);
            checkBoxCALENDAR.TabIndex = 32;
            checkBoxCALENDAR.Text = "Calendar";
            checkBoxCALENDAR.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            checkBoxCALENDAR.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            checkBoxCALENDAR.UseVisualStyleBackColor = true;
            // 
            // checkBoxCONTACT
            // 
            checkBoxCONTACT.Dock = System.Windows.Forms.DockStyle.Bottom;
            checkBoxCONTACT.Image = (System.Drawing.Image)resources.GetObject("checkBoxCONTACT.Image");
            checkBoxCONTACT.Location = new System.Drawing.Point(0, 4);
            checkBoxCONTACT.Name = "checkBoxCONTACT";
            checkBoxCONTACT.Padding = new System.Windows.Forms.Padding(4, 0, 0, 2);
            checkBoxCONTACT.Size = new System.Drawing.Size(94, 28);
            checkBoxCONTACT.TabIndex = 33;
            checkBoxCONTACT.Text = "Contacts";
            checkBoxCONTACT.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            checkBoxCONTACT.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            checkBoxCONTACT.UseVisualStyleBackColor = true;
            checkBoxCONTACT.CheckedChanged += checkBoxCONTACT_CheckedChanged;
            // 
            // checkBoxJOURNAL
            // 
            checkBoxJOURNAL.Dock = System.Windows.Forms.DockStyle.Bottom;
            checkBoxJOURNAL.Image = (System.Drawing.Image)resources.GetObject("checkBoxJOURNAL.Image");
            checkBoxJOURNAL.Location = new System.Drawing.Point(0, 4);
            checkBoxJOURNAL.Name = "checkBoxJOURNAL";
            checkBoxJOURNAL.Padding = new System.Windows.Forms.Padding(4, 0, 0, 2);
            checkBoxJOURNAL.Size = new System.Drawing.Size(94, 28);
            checkBoxJOURNAL.TabIndex = 35;
            checkBoxJOURNAL.Text = "Journal";
            checkBoxJOURNAL.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            checkBoxJOURNAL.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            checkBoxJOURNAL.UseVisualStyleBackColor = true;
            // 
            // cbMaintainFolderHierarchy
            // 
            cbMaintainFolderHierarchy.BackColor = System.Drawing.Color.White;
            cbMaintainFolderHierarchy.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            cbMaintainFolderHierarchy.ForeColor = System.Drawing.SystemColors.ControlText;
            cbMaintainFolderHierarchy.Location = new System.Drawing.Point(69, 92);
            cbMaintainFolderHierarchy.Name = "cbMaintainFolderHierarchy";
            cbMaintainFolderHierarchy.Size = new System.Drawing.Size(181, 23);
            cbMaintainFolderHierarchy.TabIndex = 36;
            cbMaintainFolderHierarchy.Text = "Maintain Folder Hierarchy";
            cbMaintainFolderHierarchy.UseVisualStyleBackColor = false;
            cbMaintainFolderHierarchy.CheckedChanged += cbMaintainFolderHierarchy_CheckedChanged;
            // 
            // radioButtonXlsx
            // 
            radioButtonXlsx.AutoSize = true;
            radioButtonXlsx.BackColor = System.Drawing.Color.White;
            radioButtonXlsx.Font = new System.Drawing.Font("Arial", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            radioButtonXlsx.Location = new System.Drawing.Point(146, 68);
            radioButtonXlsx.Name = "radioButtonXlsx";
            radioButtonXlsx.Size = new System.Drawing.Size(55, 21);
            radioButtonXlsx.TabIndex = 27;
            radioButtonXlsx.TabStop = true;
            radioButtonXlsx.Text = ".xlsx";
            radioButtonXlsx.UseVisualStyleBackColor = false;
            // 
            // radioButtonCSV
            // 
            radioButtonCSV.AutoSize = true;
            radioButtonCSV.BackColor = System.Drawing.Color.White;
            radioButtonCSV.Font = new System.Drawing.Font("Arial", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            radioButtonCSV.Location = new System.Drawing.Point(69, 68);
            radioButtonCSV.Name = "radioButtonCSV";
            radioButtonCSV.Size = new System.Drawing.Size(53, 21);
            radioButtonCSV.TabIndex = 26;
            radioButtonCSV.TabStop = true;
            radioButtonCSV.Text = ".csv";
            radioButtonCSV.UseVisualStyleBackColor = false;
            radioButtonCSV.CheckedChanged += radioButtonCSV_CheckedChanged;
            // 
            // label4
            // 
            label4.AutoSize = true;
            label4.BackColor = System.Drawing.Color.White;
            label4.Font = new System.Drawing.Font("Segoe UI Semibold", 10F, System.Drawing.FontStyle.Bold);
            label4.ForeColor = System.Drawing.Color.FromArgb(51, 65, 85);
            label4.Location = new System.Drawing.Point(33, 48);
            label4.Name = "label4";
            label4.Size = new System.Drawing.Size(55, 19);
            label4.TabIndex = 25;
            label4.Text = "Save as";
            // 
            // label3
            // 
            label3.AutoSize = true;
            label3.Font = new System.Drawing.Font("Segoe UI Semibold", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            label3.ForeColor = System.Drawing.Color.FromArgb(51, 65, 85, 100);
            label3.Location = new System.Drawing.Point(58, 154);
            label3.Name = "label3";
            label3.Size = new System.Drawing.Size(35, 15);
            label3.TabIndex = 21;
            label3.Text = "From";
            // 
            // dateTimePickerFrom
            // 
            dateTimePickerFrom.CustomFormat = "";
            dateTimePickerFrom.Enabled = false;
            dateTimePickerFrom.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            dateTimePickerFrom.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            dateTimePickerFrom.Location = new System.Drawing.Point(102, 151);
            dateTimePickerFrom.MinDate = new System.DateTime(1753, 1, 4, 0, 0, 0, 0);
            dateTimePickerFrom.Name = "dateTimePickerFrom";
            dateTimePickerFrom.Size = new System.Drawing.Size(112, 21);
            dateTimePickerFrom.TabIndex = 22;
            dateTimePickerFrom.Value = new System.DateTime(2026, 7, 22, 0, 0, 0, 0);
            // 
            // cbDateFilter
            // 
            cbDateFilter.AutoSize = true;
            cbDateFilter.BackColor = System.Drawing.Color.White;
            cbDateFilter.Font = new System.Drawing.Font("Segoe UI Semibold", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            cbDateFilter.ForeColor = System.Drawing.Color.FromArgb(51, 65, 85);
            cbDateFilter.Location = new System.Drawing.Point(38, 124);
            cbDateFilter.Name = "cbDateFilter";
            cbDateFilter.Size = new System.Drawing.Size(93, 23);
            cbDateFilter.TabIndex = 0;
            cbDateFilter.Text = "Date Filter";
            cbDateFilter.UseVisualStyleBackColor = false;
            cbDateFilter.CheckedChanged += cbDateFilter_CheckedChanged;
            // 
            // dateTimePickerTo
            // 
            dateTimePickerTo.CustomFormat = "";
            dateTimePickerTo.Enabled = false;
            dateTimePickerTo.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            dateTimePickerTo.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            dateTimePickerTo.Location = new System.Drawing.Point(275, 151);
            dateTimePickerTo.Name = "dateTimePickerTo";
            dateTimePickerTo.Size = new System.Drawing.Size(108, 21);
            dateTimePickerTo.TabIndex = 24;
            // 
            // label6
            // 
            label6.AutoSize = true;
            label6.Font = new System.Drawing.Font("Segoe UI Semibold", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            label6.ForeColor = System.Drawing.Color.FromArgb(51, 65, 85, 100);
            label6.Location = new System.Drawing.Point(242, 156);
            label6.Name = "label6";
            label6.Size = new System.Drawing.Size(20, 15);
            label6.TabIndex = 23;
            label6.Text = "To";
            // 
            // gbDestination
            // 
            gbDestination.BackColor = System.Drawing.Color.White;
            gbDestination.Controls.Add(pictureBox3);
            gbDestination.Controls.Add(tabControlDestinationSelection);
            gbDestination.Controls.Add(label11);
            gbDestination.Controls.Add(label12);
            gbDestination.Font = new System.Drawing.Font("Arial Narrow", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            gbDestination.ForeColor = System.Drawing.Color.Black;
            gbDestination.Location = new System.Drawing.Point(12, 428);
            gbDestination.Margin = new System.Windows.Forms.Padding(1);
            gbDestination.Name = "gbDestination";
            gbDestination.Size = new System.Drawing.Size(538, 156);
            gbDestination.TabIndex = 44;
            gbDestination.TabStop = false;
            gbDestination.Enter += gbDestination_Enter;
            // 
            // pictureBox3
            // 
            pictureBox3.BackColor = System.Drawing.Color.White;
            pictureBox3.Image = (System.Drawing.Image)resources.GetObject("pictureBox3.Image");
            pictureBox3.Location = new System.Drawing.Point(6, 16);
            pictureBox3.Name = "pictureBox3";
            pictureBox3.Size = new System.Drawing.Size(21, 21);
            pictureBox3.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            pictureBox3.TabIndex = 47;
            pictureBox3.TabStop = false;
            // 
            // tabControlDestinationSelection
            // 
            tabControlDestinationSelection.Controls.Add(tabPageLocalSelection);
            tabControlDestinationSelection.Controls.Add(tabPageNetworkSelection);
            tabControlDestinationSelection.Font = new System.Drawing.Font("Segoe UI Semibold", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            tabControlDestinationSelection.Location = new System.Drawing.Point(36, 53);
            tabControlDestinationSelection.Name = "tabControlDestinationSelection";
            tabControlDestinationSelection.SelectedIndex = 0;
            tabControlDestinationSelection.Size = new System.Drawing.Size(485, 88);
            tabControlDestinationSelection.TabIndex = 46;
            // 
            // tabPageLocalSelection
            // 
            tabPageLocalSelection.Controls.Add(buttonLocalBrowse);
            tabPageLocalSelection.Controls.Add(tbLocalPath);
            tabPageLocalSelection.Location = new System.Drawing.Point(4, 26);
            tabPageLocalSelection.Name = "tabPageLocalSelection";
            tabPageLocalSelection.Padding = new System.Windows.Forms.Padding(3);
            tabPageLocalSelection.Size = new System.Drawing.Size(477, 58);
            tabPageLocalSelection.TabIndex = 0;
            tabPageLocalSelection.Text = "Save to Local Drive";
            tabPageLocalSelection.UseVisualStyleBackColor = true;
            // 
            // buttonLocalBrowse
            // 
            buttonLocalBrowse.BackColor = System.Drawing.Color.White;
            buttonLocalBrowse.Image = (System.Drawing.Image)resources.GetObject("buttonLocalBrowse.Image");
            buttonLocalBrowse.Location = new System.Drawing.Point(374, 14);
            buttonLocalBrowse.Name = "buttonLocalBrowse";
            buttonLocalBrowse.Size = new System.Drawing.Size(96, 32);
            buttonLocalBrowse.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
            buttonLocalBrowse.TabIndex = 33;
            buttonLocalBrowse.TabStop = false;
            buttonLocalBrowse.Click += buttonLocalBrowse_Click;
            // 
            // tbLocalPath
            // 
            tbLocalPath.Font = new System.Drawing.Font("Segoe UI Semibold", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            tbLocalPath.Location = new System.Drawing.Point(7, 19);
            tbLocalPath.Name = "tbLocalPath";
            tbLocalPath.ReadOnly = true;
            tbLocalPath.Size = new System.Drawing.Size(357, 23);
            tbLocalPath.TabIndex = 32;
            // 
            // tabPageNetworkSelection
            // 
            tabPageNetworkSelection.Controls.Add(buttonNetworkBrowse);
            tabPageNetworkSelection.Controls.Add(tbNetworkPath);
            tabPageNetworkSelection.Location = new System.Drawing.Point(4, 26);
            tabPageNetworkSelection.Name = "tabPageNetworkSelection";
            tabPageNetworkSelection.Padding = new System.Windows.Forms.Padding(3);
            tabPageNetworkSelection.Size = new System.Drawing.Size(477, 58);
            tabPageNetworkSelection.TabIndex = 1;
            tabPageNetworkSelection.Text = "Save to Network Drive";
            tabPageNetworkSelection.UseVisualStyleBackColor = true;
            // 
            // buttonNetworkBrowse
            // 
            buttonNetworkBrowse.BackColor = System.Drawing.Color.White;
            buttonNetworkBrowse.Image = (System.Drawing.Image)resources.GetObject("buttonNetworkBrowse.Image");
            buttonNetworkBrowse.Location = new System.Drawing.Point(374, 14);
            buttonNetworkBrowse.Name = "buttonNetworkBrowse";
            buttonNetworkBrowse.Size = new System.Drawing.Size(96, 32);
            buttonNetworkBrowse.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
            buttonNetworkBrowse.TabIndex = 36;
            buttonNetworkBrowse.TabStop = false;
            buttonNetworkBrowse.Click += btnNetworkBrowse_Click;
            // 
            // tbNetworkPath
            // 
            tbNetworkPath.Font = new System.Drawing.Font("Segoe UI Semibold", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            tbNetworkPath.Location = new System.Drawing.Point(7, 19);
            tbNetworkPath.Name = "tbNetworkPath";
            tbNetworkPath.Size = new System.Drawing.Size(357, 23);
            tbNetworkPath.TabIndex = 35;
            // 
            // label11
            // 
            label11.AutoSize = true;
            label11.Font = new System.Drawing.Font("Segoe UI", 9F);
            label11.ForeColor = System.Drawing.Color.FromArgb(107, 114, 128);
            label11.Location = new System.Drawing.Point(33, 33);
            label11.Name = "label11";
            label11.Size = new System.Drawing.Size(214, 15);
            label11.TabIndex = 7;
            label11.Text = "Choose where to save the exported file.";
            // 
            // label12
            // 
            label12.AutoSize = true;
            label12.BackColor = System.Drawing.Color.White;
            label12.Font = new System.Drawing.Font("Segoe UI Semibold", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            label12.ForeColor = System.Drawing.Color.FromArgb(31, 41, 55);
            label12.Location = new System.Drawing.Point(33, 12);
            label12.Name = "label12";
            label12.Size = new System.Drawing.Size(93, 21);
            label12.TabIndex = 6;
            label12.Text = "Destination";
            // 
            // groupBox2
            // 
            groupBox2.BackColor = System.Drawing.Color.White;
            groupBox2.BackgroundImage = (System.Drawing.Image)resources.GetObject("groupBox2.BackgroundImage");
            groupBox2.Controls.Add(ExportListBtn);
            groupBox2.Controls.Add(lblTotal);
            groupBox2.Controls.Add(listViewPreview);
            groupBox2.Controls.Add(comboBoxPreviewType);
            groupBox2.Controls.Add(label1);
            groupBox2.Font = new System.Drawing.Font("Segoe UI Semibold", 12F, System.Drawing.FontStyle.Bold);
            groupBox2.ForeColor = System.Drawing.Color.FromArgb(31, 41, 55);
            groupBox2.Location = new System.Drawing.Point(583, 12);
            groupBox2.Name = "groupBox2";
            groupBox2.Size = new System.Drawing.Size(295, 560);
            groupBox2.TabIndex = 47;
            groupBox2.TabStop = false;
            groupBox2.Text = "Extract Email Addresses";
            groupBox2.Enter += groupBox2_Enter;
            // 
            // ExportListBtn
            // 
            ExportListBtn.Font = new System.Drawing.Font("Segoe UI", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            ExportListBtn.Location = new System.Drawing.Point(185, 515);
            ExportListBtn.Name = "ExportListBtn";
            ExportListBtn.Size = new System.Drawing.Size(103, 34);
            ExportListBtn.TabIndex = 52;
            ExportListBtn.Text = "Export List";
            ExportListBtn.UseVisualStyleBackColor = true;
            ExportListBtn.Click += ExportList_Click;
            // 
            // lblTotal
            // 
            lblTotal.AutoSize = true;
            lblTotal.Font = new System.Drawing.Font("Arial", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            lblTotal.Location = new System.Drawing.Point(14, 524);
            lblTotal.Name = "lblTotal";
            lblTotal.Size = new System.Drawing.Size(54, 17);
            lblTotal.TabIndex = 50;
            lblTotal.Text = "Total: 0";
            // 
            // listViewPreview
            // 
            listViewPreview.Font = new System.Drawing.Font("Arial", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            listViewPreview.ForeColor = System.Drawing.Color.FromArgb(46, 44, 44);
            listViewPreview.Location = new System.Drawing.Point(9, 81);
            listViewPreview.Name = "listViewPreview";
            listViewPreview.Size = new System.Drawing.Size(279, 410);
            listViewPreview.TabIndex = 48;
            listViewPreview.UseCompatibleStateImageBehavior = false;
            listViewPreview.ColumnClick += listViewPreview_ColumnClick;
            listViewPreview.DrawItem += listViewPreview_DrawItem;
            // 
            // comboBoxPreviewType
            // 
            comboBoxPreviewType.BackColor = System.Drawing.Color.FromArgb(226, 232, 240);
            comboBoxPreviewType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            comboBoxPreviewType.Font = new System.Drawing.Font("Arial Narrow", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            comboBoxPreviewType.ForeColor = System.Drawing.Color.FromArgb(46, 44, 44);
            comboBoxPreviewType.FormattingEnabled = true;
            comboBoxPreviewType.Location = new System.Drawing.Point(9, 47);
            comboBoxPreviewType.Name = "comboBoxPreviewType";
            comboBoxPreviewType.Size = new System.Drawing.Size(279, 28);
            comboBoxPreviewType.TabIndex = 1;
            comboBoxPreviewType.SelectedIndexChanged += comboBoxPreviewType_SelectedIndexChanged;
            // 
            // label1
            // 
            label1.AutoSize = true;
            label1.BackColor = System.Drawing.Color.White;
            label1.Font = new System.Drawing.Font("Segoe UI", 9F);
            label1.ForeColor = System.Drawing.Color.FromArgb(107, 114, 128);
            label1.Location = new System.Drawing.Point(8, 22);
            label1.Name = "label1";
            label1.Size = new System.Drawing.Size(209, 15);
            label1.TabIndex = 0;
            label1.Text = "Preview the extracted email addresses.";
            label1.Click += label1_Click;
            // 
            // gbSelectOutlookItems
            // 
            gbSelectOutlookItems.BackgroundImage = (System.Drawing.Image)resources.GetObject("gbSelectOutlookItems.BackgroundImage");
            gbSelectOutlookItems.Controls.Add(flowLayoutPanel5);
            gbSelectOutlookItems.Controls.Add(flowLayoutPanel2);
            gbSelectOutlookItems.Controls.Add(btnResetAll);
            gbSelectOutlookItems.Controls.Add(flowLayoutPanel1);
            gbSelectOutlookItems.Controls.Add(panel5);
            gbSelectOutlookItems.Controls.Add(panel4);
            gbSelectOutlookItems.Controls.Add(panel3);
            gbSelectOutlookItems.Controls.Add(panel2);
            gbSelectOutlookItems.Controls.Add(flowLayoutPanel4);
            gbSelectOutlookItems.Controls.Add(pictureBox10);
            gbSelectOutlookItems.Controls.Add(label13);
            gbSelectOutlookItems.Controls.Add(label14);
            gbSelectOutlookItems.Controls.Add(pictureBox1);
            gbSelectOutlookItems.Controls.Add(flowLayoutPanel3);
            gbSelectOutlookItems.Controls.Add(label5);
            gbSelectOutlookItems.Controls.Add(label2);
            gbSelectOutlookItems.Controls.Add(pictureBox4);
            gbSelectOutlookItems.Controls.Add(checkBoxMAILS);
            gbSelectOutlookItems.Controls.Add(label7);
            gbSelectOutlookItems.Controls.Add(label8);
            gbSelectOutlookItems.Location = new System.Drawing.Point(12, 1);
            gbSelectOutlookItems.Name = "gbSelectOutlookItems";
            gbSelectOutlookItems.Size = new System.Drawing.Size(538, 239);
            gbSelectOutlookItems.TabIndex = 48;
            gbSelectOutlookItems.TabStop = false;
            gbSelectOutlookItems.Enter += gbSelectOutlookItems_Enter_2;
            // 
            // flowLayoutPanel5
            // 
            flowLayoutPanel5.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            flowLayoutPanel5.Controls.Add(checkBoxBCC);
            flowLayoutPanel5.Location = new System.Drawing.Point(413, 92);
            flowLayoutPanel5.Name = "flowLayoutPanel5";
            flowLayoutPanel5.Size = new System.Drawing.Size(96, 34);
            flowLayoutPanel5.TabIndex = 73;
            // 
            // checkBoxBCC
            // 
            checkBoxBCC.Dock = System.Windows.Forms.DockStyle.Bottom;
            checkBoxBCC.Image = (System.Drawing.Image)resources.GetObject("checkBoxBCC.Image");
            checkBoxBCC.Location = new System.Drawing.Point(3, 3);
            checkBoxBCC.Name = "checkBoxBCC";
            checkBoxBCC.Padding = new System.Windows.Forms.Padding(8, 0, 0, 2);
            checkBoxBCC.Size = new System.Drawing.Size(92, 28);
            checkBoxBCC.TabIndex = 48;
            checkBoxBCC.Text = "  Bcc";
            checkBoxBCC.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            checkBoxBCC.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            checkBoxBCC.UseVisualStyleBackColor = true;
            checkBoxBCC.CheckedChanged += MailColumn_CheckedChanged;
            // 
            // flowLayoutPanel2
            // 
            flowLayoutPanel2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            flowLayoutPanel2.Controls.Add(checkBoxFROM);
            flowLayoutPanel2.Location = new System.Drawing.Point(190, 92);
            flowLayoutPanel2.Name = "flowLayoutPanel2";
            flowLayoutPanel2.Size = new System.Drawing.Size(96, 34);
            flowLayoutPanel2.TabIndex = 72;
            // 
            // checkBoxFROM
            // 
            checkBoxFROM.Dock = System.Windows.Forms.DockStyle.Bottom;
            checkBoxFROM.Image = (System.Drawing.Image)resources.GetObject("checkBoxFROM.Image");
            checkBoxFROM.Location = new System.Drawing.Point(3, 3);
            checkBoxFROM.Name = "checkBoxFROM";
            checkBoxFROM.Padding = new System.Windows.Forms.Padding(8, 0, 0, 2);
            checkBoxFROM.Size = new System.Drawing.Size(92, 28);
            checkBoxFROM.TabIndex = 53;
            checkBoxFROM.Text = "  From";
            checkBoxFROM.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            checkBoxFROM.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            checkBoxFROM.UseVisualStyleBackColor = true;
            checkBoxFROM.CheckedChanged += MailColumn_CheckedChanged;
            // 
            // btnResetAll
            // 
            btnResetAll.Font = new System.Drawing.Font("Segoe UI", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            btnResetAll.Location = new System.Drawing.Point(440, 14);
            btnResetAll.Name = "btnResetAll";
            btnResetAll.Size = new System.Drawing.Size(92, 34);
            btnResetAll.TabIndex = 50;
            btnResetAll.Text = "Reset All";
            btnResetAll.UseVisualStyleBackColor = true;
            btnResetAll.Click += btnReset_Click;
            // 
            // flowLayoutPanel1
            // 
            flowLayoutPanel1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            flowLayoutPanel1.Controls.Add(checkBoxTO);
            flowLayoutPanel1.Location = new System.Drawing.Point(76, 92);
            flowLayoutPanel1.Name = "flowLayoutPanel1";
            flowLayoutPanel1.Size = new System.Drawing.Size(96, 34);
            flowLayoutPanel1.TabIndex = 71;
            // 
            // checkBoxTO
            // 
            checkBoxTO.Dock = System.Windows.Forms.DockStyle.Bottom;
            checkBoxTO.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            checkBoxTO.Image = (System.Drawing.Image)resources.GetObject("checkBoxTO.Image");
            checkBoxTO.Location = new System.Drawing.Point(3, 3);
            checkBoxTO.Name = "checkBoxTO";
            checkBoxTO.Padding = new System.Windows.Forms.Padding(12, 2, 0, 2);
            checkBoxTO.Size = new System.Drawing.Size(92, 28);
            checkBoxTO.TabIndex = 49;
            checkBoxTO.Text = "  To";
            checkBoxTO.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            checkBoxTO.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            checkBoxTO.UseVisualStyleBackColor = true;
            checkBoxTO.CheckedChanged += MailColumn_CheckedChanged;
            // 
            // panel5
            // 
            panel5.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            panel5.Controls.Add(checkBoxTASK);
            panel5.Location = new System.Drawing.Point(414, 188);
            panel5.Name = "panel5";
            panel5.Size = new System.Drawing.Size(96, 34);
            panel5.TabIndex = 70;
            // 
            // panel4
            // 
            panel4.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            panel4.Controls.Add(checkBoxJOURNAL);
            panel4.Location = new System.Drawing.Point(303, 188);
            panel4.Name = "panel4";
            panel4.Size = new System.Drawing.Size(96, 34);
            panel4.TabIndex = 69;
            // 
            // panel3
            // 
            panel3.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            panel3.Controls.Add(checkBoxCALENDAR);
            panel3.Location = new System.Drawing.Point(191, 188);
            panel3.Name = "panel3";
            panel3.Size = new System.Drawing.Size(96, 34);
            panel3.TabIndex = 68;
            // 
            // panel2
            // 
            panel2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            panel2.Controls.Add(checkBoxCONTACT);
            panel2.Location = new System.Drawing.Point(76, 188);
            panel2.Name = "panel2";
            panel2.Size = new System.Drawing.Size(96, 34);
            panel2.TabIndex = 67;
            // 
            // flowLayoutPanel4
            // 
            flowLayoutPanel4.BackColor = System.Drawing.Color.LightGray;
            flowLayoutPanel4.Location = new System.Drawing.Point(0, 134);
            flowLayoutPanel4.Name = "flowLayoutPanel4";
            flowLayoutPanel4.Size = new System.Drawing.Size(538, 1);
            flowLayoutPanel4.TabIndex = 66;
            // 
            // pictureBox10
            // 
            pictureBox10.BackColor = System.Drawing.Color.White;
            pictureBox10.Image = (System.Drawing.Image)resources.GetObject("pictureBox10.Image");
            pictureBox10.Location = new System.Drawing.Point(40, 146);
            pictureBox10.Name = "pictureBox10";
            pictureBox10.Size = new System.Drawing.Size(30, 26);
            pictureBox10.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            pictureBox10.TabIndex = 65;
            pictureBox10.TabStop = false;
            pictureBox10.Click += pictureBox10_Click;
            // 
            // label13
            // 
            label13.AutoSize = true;
            label13.BackColor = System.Drawing.Color.White;
            label13.ForeColor = System.Drawing.Color.FromArgb(107, 114, 128);
            label13.Location = new System.Drawing.Point(72, 163);
            label13.Name = "label13";
            label13.Size = new System.Drawing.Size(223, 15);
            label13.TabIndex = 64;
            label13.Text = "Extract addresses from more items fields.";
            // 
            // label14
            // 
            label14.AutoSize = true;
            label14.BackColor = System.Drawing.Color.White;
            label14.Font = new System.Drawing.Font("Segoe UI Semibold", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            label14.ForeColor = System.Drawing.Color.FromArgb(31, 41, 55);
            label14.Location = new System.Drawing.Point(71, 142);
            label14.Name = "label14";
            label14.Size = new System.Drawing.Size(143, 21);
            label14.TabIndex = 63;
            label14.Text = "Other Items Types";
            label14.Click += label14_Click;
            // 
            // pictureBox1
            // 
            pictureBox1.BackColor = System.Drawing.Color.White;
            pictureBox1.Image = (System.Drawing.Image)resources.GetObject("pictureBox1.Image");
            pictureBox1.Location = new System.Drawing.Point(6, 13);
            pictureBox1.Name = "pictureBox1";
            pictureBox1.Size = new System.Drawing.Size(21, 21);
            pictureBox1.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            pictureBox1.TabIndex = 37;
            pictureBox1.TabStop = false;
            // 
            // flowLayoutPanel3
            // 
            flowLayoutPanel3.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            flowLayoutPanel3.Controls.Add(checkBoxCC);
            flowLayoutPanel3.Location = new System.Drawing.Point(302, 92);
            flowLayoutPanel3.Name = "flowLayoutPanel3";
            flowLayoutPanel3.Size = new System.Drawing.Size(96, 34);
            flowLayoutPanel3.TabIndex = 61;
            // 
            // checkBoxCC
            // 
            checkBoxCC.Dock = System.Windows.Forms.DockStyle.Bottom;
            checkBoxCC.Image = (System.Drawing.Image)resources.GetObject("checkBoxCC.Image");
            checkBoxCC.Location = new System.Drawing.Point(3, 3);
            checkBoxCC.Name = "checkBoxCC";
            checkBoxCC.Padding = new System.Windows.Forms.Padding(8, 0, 0, 2);
            checkBoxCC.Size = new System.Drawing.Size(92, 28);
            checkBoxCC.TabIndex = 54;
            checkBoxCC.Text = "  Cc";
            checkBoxCC.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            checkBoxCC.UseVisualStyleBackColor = true;
            checkBoxCC.CheckedChanged += MailColumn_CheckedChanged;
            // 
            // label5
            // 
            label5.AutoSize = true;
            label5.BackColor = System.Drawing.Color.White;
            label5.ForeColor = System.Drawing.Color.FromArgb(107, 114, 128);
            label5.Location = new System.Drawing.Point(33, 30);
            label5.Name = "label5";
            label5.Size = new System.Drawing.Size(221, 15);
            label5.TabIndex = 1;
            label5.Text = "Choose items and email fields to extract.";
            // 
            // label2
            // 
            label2.AutoSize = true;
            label2.BackColor = System.Drawing.Color.White;
            label2.Font = new System.Drawing.Font("Segoe UI Semibold", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            label2.ForeColor = System.Drawing.Color.FromArgb(31, 41, 55);
            label2.Location = new System.Drawing.Point(33, 9);
            label2.Name = "label2";
            label2.Size = new System.Drawing.Size(224, 21);
            label2.TabIndex = 0;
            label2.Text = "Select Outlook Items && Fields";
            label2.Click += label2_Click;
            // 
            // pictureBox4
            // 
            pictureBox4.BackColor = System.Drawing.Color.White;
            pictureBox4.Image = (System.Drawing.Image)resources.GetObject("pictureBox4.Image");
            pictureBox4.Location = new System.Drawing.Point(38, 53);
            pictureBox4.Name = "pictureBox4";
            pictureBox4.Size = new System.Drawing.Size(30, 26);
            pictureBox4.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            pictureBox4.TabIndex = 55;
            pictureBox4.TabStop = false;
            pictureBox4.Click += pictureBoxMAILS_Click;
            // 
            // checkBoxMAILS
            // 
            checkBoxMAILS.AutoSize = true;
            checkBoxMAILS.Location = new System.Drawing.Point(17, 59);
            checkBoxMAILS.Name = "checkBoxMAILS";
            checkBoxMAILS.Size = new System.Drawing.Size(15, 14);
            checkBoxMAILS.TabIndex = 30;
            checkBoxMAILS.UseVisualStyleBackColor = true;
            checkBoxMAILS.CheckedChanged += checkBoxMAILS_CheckedChanged;
            // 
            // label7
            // 
            label7.AutoSize = true;
            label7.BackColor = System.Drawing.Color.White;
            label7.ForeColor = System.Drawing.Color.FromArgb(107, 114, 128);
            label7.Location = new System.Drawing.Point(70, 70);
            label7.Name = "label7";
            label7.Size = new System.Drawing.Size(192, 15);
            label7.TabIndex = 37;
            label7.Text = "Extract addresses from email fields.";
            label7.Click += pictureBoxMAILS_Click;
            // 
            // label8
            // 
            label8.AutoSize = true;
            label8.BackColor = System.Drawing.Color.White;
            label8.Font = new System.Drawing.Font("Segoe UI Semibold", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            label8.ForeColor = System.Drawing.Color.FromArgb(31, 41, 55);
            label8.Location = new System.Drawing.Point(69, 49);
            label8.Name = "label8";
            label8.Size = new System.Drawing.Size(55, 21);
            label8.TabIndex = 36;
            label8.Text = "Emails";
            label8.Click += pictureBoxMAILS_Click;
            // 
            // groupBox3
            // 
            groupBox3.BackgroundImage = (System.Drawing.Image)resources.GetObject("groupBox3.BackgroundImage");
            groupBox3.Controls.Add(radioButtonOutlookNativeCSV);
            groupBox3.Controls.Add(dateTimePickerTo);
            groupBox3.Controls.Add(dateTimePickerFrom);
            groupBox3.Controls.Add(label6);
            groupBox3.Controls.Add(label3);
            groupBox3.Controls.Add(flowLayoutPanel6);
            groupBox3.Controls.Add(cbMaintainFolderHierarchy);
            groupBox3.Controls.Add(cbDateFilter);
            groupBox3.Controls.Add(pictureBox2);
            groupBox3.Controls.Add(radioButtonXlsx);
            groupBox3.Controls.Add(label10);
            groupBox3.Controls.Add(radioButtonCSV);
            groupBox3.Controls.Add(label9);
            groupBox3.Controls.Add(label4);
            groupBox3.Location = new System.Drawing.Point(12, 243);
            groupBox3.Name = "groupBox3";
            groupBox3.Size = new System.Drawing.Size(538, 181);
            groupBox3.TabIndex = 49;
            groupBox3.TabStop = false;
            groupBox3.Enter += groupBox3_Enter;
            // 
            // radioButtonOutlookNativeCSV
            // 
            radioButtonOutlookNativeCSV.AutoSize = true;
            radioButtonOutlookNativeCSV.BackColor = System.Drawing.Color.White;
            radioButtonOutlookNativeCSV.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            radioButtonOutlookNativeCSV.Location = new System.Drawing.Point(229, 69);
            radioButtonOutlookNativeCSV.Name = "radioButtonOutlookNativeCSV";
            radioButtonOutlookNativeCSV.Size = new System.Drawing.Size(175, 20);
            radioButtonOutlookNativeCSV.TabIndex = 68;
            radioButtonOutlookNativeCSV.TabStop = true;
            radioButtonOutlookNativeCSV.Text = "Outlook Native CSV (.csv)";
            radioButtonOutlookNativeCSV.UseVisualStyleBackColor = false;
            radioButtonOutlookNativeCSV.CheckedChanged += radioButtonOutlookNativeCSV_CheckedChanged;
            // 
            // flowLayoutPanel6
            // 
            flowLayoutPanel6.BackColor = System.Drawing.Color.LightGray;
            flowLayoutPanel6.Location = new System.Drawing.Point(0, 118);
            flowLayoutPanel6.Name = "flowLayoutPanel6";
            flowLayoutPanel6.Size = new System.Drawing.Size(538, 1);
            flowLayoutPanel6.TabIndex = 67;
            // 
            // pictureBox2
            // 
            pictureBox2.BackColor = System.Drawing.Color.White;
            pictureBox2.Image = (System.Drawing.Image)resources.GetObject("pictureBox2.Image");
            pictureBox2.Location = new System.Drawing.Point(6, 13);
            pictureBox2.Name = "pictureBox2";
            pictureBox2.Size = new System.Drawing.Size(21, 21);
            pictureBox2.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            pictureBox2.TabIndex = 38;
            pictureBox2.TabStop = false;
            // 
            // label10
            // 
            label10.AutoSize = true;
            label10.BackColor = System.Drawing.Color.White;
            label10.Font = new System.Drawing.Font("Segoe UI Semibold", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            label10.ForeColor = System.Drawing.Color.FromArgb(31, 41, 55);
            label10.Location = new System.Drawing.Point(35, 11);
            label10.Name = "label10";
            label10.Size = new System.Drawing.Size(130, 21);
            label10.TabIndex = 3;
            label10.Text = "Filter and Export";
            label10.Click += label10_Click;
            // 
            // label9
            // 
            label9.AutoSize = true;
            label9.BackColor = System.Drawing.Color.White;
            label9.ForeColor = System.Drawing.Color.FromArgb(107, 114, 128);
            label9.Location = new System.Drawing.Point(35, 32);
            label9.Name = "label9";
            label9.Size = new System.Drawing.Size(213, 15);
            label9.TabIndex = 4;
            label9.Text = "Apply filters and choose export format.";
            // 
            // groupBox5
            // 
            groupBox5.BackgroundImage = (System.Drawing.Image)resources.GetObject("groupBox5.BackgroundImage");
            groupBox5.Controls.Add(btnSave);
            groupBox5.Controls.Add(button1);
            groupBox5.Location = new System.Drawing.Point(12, 585);
            groupBox5.Name = "groupBox5";
            groupBox5.Size = new System.Drawing.Size(866, 59);
            groupBox5.TabIndex = 50;
            groupBox5.TabStop = false;
            // 
            // btnSave
            // 
            btnSave.Font = new System.Drawing.Font("Segoe UI", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            btnSave.Location = new System.Drawing.Point(774, 15);
            btnSave.Name = "btnSave";
            btnSave.Size = new System.Drawing.Size(86, 34);
            btnSave.TabIndex = 52;
            btnSave.Text = "Save";
            btnSave.UseVisualStyleBackColor = true;
            btnSave.Click += btnSave_Click;
            // 
            // button1
            // 
            button1.Font = new System.Drawing.Font("Segoe UI", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            button1.Location = new System.Drawing.Point(668, 15);
            button1.Name = "button1";
            button1.Size = new System.Drawing.Size(88, 34);
            button1.TabIndex = 51;
            button1.Text = "Cancel";
            button1.UseVisualStyleBackColor = true;
            button1.Click += Cancelbtn_Click;
            // 
            // MailAddressFilterAndExports
            // 
            AutoScaleDimensions = new System.Drawing.SizeF(7F, 15F);
            AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            BackColor = System.Drawing.Color.White;
            BackgroundImage = (System.Drawing.Image)resources.GetObject("$this.BackgroundImage");
            ClientSize = new System.Drawing.Size(896, 651);
            Controls.Add(gbSelectOutlookItems);
            Controls.Add(groupBox2);
            Controls.Add(gbDestination);
            Controls.Add(groupBox3);
            Controls.Add(groupBox5);
            ForeColor = System.Drawing.SystemColors.ControlText;
            FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            Icon = (System.Drawing.Icon)resources.GetObject("$this.Icon");
            MaximizeBox = false;
            MinimizeBox = false;
            Name = "MailAddressFilterAndExports";
            ShowInTaskbar = false;
            StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            Text = "SelneNor";
            FormClosing += MailAddressFilterAndExports_FormClosing;
            Load += MailAddressFilterAndExports_Load;
            gbDestination.ResumeLayout(false);
            gbDestination.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)pictureBox3).EndInit();
            tabControlDestinationSelection.ResumeLayout(false);
            tabPageLocalSelection.ResumeLayout(false);
            tabPageLocalSelection.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)buttonLocalBrowse).EndInit();
            tabPageNetworkSelection.ResumeLayout(false);
            tabPageNetworkSelection.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)buttonNetworkBrowse).EndInit();
            groupBox2.ResumeLayout(false);
            groupBox2.PerformLayout();
            gbSelectOutlookItems.ResumeLayout(false);
            gbSelectOutlookItems.PerformLayout();
            flowLayoutPanel5.ResumeLayout(false);
            flowLayoutPanel2.ResumeLayout(false);
            flowLayoutPanel1.ResumeLayout(false);
            panel5.ResumeLayout(false);
            panel4.ResumeLayout(false);
            panel3.ResumeLayout(false);
            panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)pictureBox10).EndInit();
            ((System.ComponentModel.ISupportInitialize)pictureBox1).EndInit();
            flowLayoutPanel3.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)pictureBox4).EndInit();
            groupBox3.ResumeLayout(false);
            groupBox3.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)pictureBox2).EndInit();
            groupBox5.ResumeLayout(false);
            ResumeLayout(false);
        }

        private System.Windows.Forms.CheckBox checkBoxJOURNAL;
        private System.Windows.Forms.CheckBox checkBoxCONTACT;
        private System.Windows.Forms.CheckBox checkBoxCALENDAR;
        private System.Windows.Forms.CheckBox checkBoxTASK;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.DateTimePicker dateTimePickerFrom;
        private System.Windows.Forms.CheckBox cbDateFilter;
        private System.Windows.Forms.DateTimePicker dateTimePickerTo;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.GroupBox gbDestination;
        private System.Windows.Forms.TabControl tabControlDestinationSelection;
        private System.Windows.Forms.TabPage tabPageLocalSelection;
        private System.Windows.Forms.TextBox tbLocalPath;
        private System.Windows.Forms.TabPage tabPageNetworkSelection;
        private System.Windows.Forms.TextBox tbNetworkPath;
        private System.Windows.Forms.RadioButton radioButtonCSV;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.RadioButton radioButtonXlsx;
        private System.Windows.Forms.CheckBox cbMaintainFolderHierarchy;
        private System.Windows.Forms.GroupBox groupBox2;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.ComboBox comboBoxPreviewType;
        private System.Windows.Forms.ListView listViewPreview;
        private System.Windows.Forms.Label lblTotal;
        private System.Windows.Forms.GroupBox gbSelectOutlookItems;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.GroupBox groupBox3;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.Label label10;
        private System.Windows.Forms.Label label12;
        private System.Windows.Forms.Label label11;
        private System.ComponentModel.BackgroundWorker backgroundWorker1;
        private System.Windows.Forms.GroupBox groupBox5;
        private System.Windows.Forms.PictureBox pictureBox1;
        private System.Windows.Forms.PictureBox pictureBox2;
        private System.Windows.Forms.PictureBox pictureBox3;
        private System.Windows.Forms.PictureBox buttonLocalBrowse;
        private System.Windows.Forms.PictureBox buttonNetworkBrowse;
        private System.Windows.Forms.CheckBox checkBoxBCC;
        private System.Windows.Forms.FlowLayoutPanel flowLayoutPanel3;
        private System.Windows.Forms.CheckBox checkBoxCC;
        private System.Windows.Forms.CheckBox checkBoxFROM;
        private System.Windows.Forms.CheckBox checkBoxTO;
        private System.Windows.Forms.PictureBox pictureBox4;
        private System.Windows.Forms.CheckBox checkBoxMAILS;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.Label label13;
        private System.Windows.Forms.Label label14;
        private System.Windows.Forms.FlowLayoutPanel flowLayoutPanel4;
        private System.Windows.Forms.PictureBox pictureBox10;
        private System.Windows.Forms.Panel panel2;
        private System.Windows.Forms.Panel panel3;
        private System.Windows.Forms.Panel panel5;
        private System.Windows.Forms.Panel panel4;
        private System.Windows.Forms.FlowLayoutPanel flowLayoutPanel5;
        private System.Windows.Forms.FlowLayoutPanel flowLayoutPanel2;
        private System.Windows.Forms.FlowLayoutPanel flowLayoutPanel1;
        private System.Windows.Forms.Button btnResetAll;
        private System.Windows.Forms.Button button1;
        private System.Windows.Forms.Button btnSave;
        private System.Windows.Forms.Button ExportListBtn;
        private System.Windows.Forms.FlowLayoutPanel flowLayoutPanel6;
        private System.Windows.Forms.RadioButton radioButtonOutlookNativeCSV;
    }
}
