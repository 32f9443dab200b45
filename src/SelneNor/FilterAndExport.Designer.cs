using System;
using System.Drawing;
using System.Windows.Forms;

namespace JalvoVik
{
    partial class FilterAndExport
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.ComboBox comboBoxFileType;
        private System.Windows.Forms.ComboBox comboBoxFileSize;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.DateTimePicker dateTimePickerTo;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.CheckBox checkBoxAttachmentFilter;
        private System.Windows.Forms.CheckBox cbDateFilter;
        private System.Windows.Forms.Button btnStartConversion;
        private System.Windows.Forms.Button btnResetAll;
        private System.Windows.Forms.GroupBox gbExportFormat;
        private System.Windows.Forms.TextBox tbLocalPath;
        private System.Windows.Forms.GroupBox gbDateFilter;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.DateTimePicker dateTimePickerFrom;
        private System.Windows.Forms.TabControl tabControlDestinationSelection;
        private System.Windows.Forms.TabPage tabPageLocalSelection;
        private System.Windows.Forms.TabPage tabPageNetworkSelection;
        private System.Windows.Forms.CheckBox checkBoxALL;
        private System.Windows.Forms.CheckBox checkBoxEMAIL;
        private System.Windows.Forms.CheckBox checkBoxCALENDER;
        private System.Windows.Forms.CheckBox checkBoxCONTACT;
        private System.Windows.Forms.CheckBox checkBoxTASK;
        private System.Windows.Forms.CheckBox checkBoxJOURNAL;
        private System.Windows.Forms.ImageList imageListUnChecked;
        private System.Windows.Forms.ImageList imageListChecked;
        private System.Windows.Forms.Button pictureBox4;
        private System.Windows.Forms.TextBox tbNetworkPath;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.PictureBox pictureBox1;
        private System.Windows.Forms.FlowLayoutPanel flowLayoutPanel1;
        private System.Windows.Forms.FlowLayoutPanel flowLayoutPanel6;
        private System.Windows.Forms.FlowLayoutPanel flowLayoutPanel5;
        private System.Windows.Forms.FlowLayoutPanel flowLayoutPanel4;
        private System.Windows.Forms.FlowLayoutPanel flowLayoutPanel3;
        private System.Windows.Forms.FlowLayoutPanel flowLayoutPanel2;
        private System.Windows.Forms.GroupBox groupBox2;
        private System.Windows.Forms.PictureBox pictureBox2;
        private System.Windows.Forms.Label label10;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.GroupBox groupBox3;
        private System.Windows.Forms.PictureBox pictureBox3;
        private System.Windows.Forms.Label label11;
        private System.Windows.Forms.Label label12;


        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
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
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FilterAndExport));
            panel1 = new Panel();
            groupBox3 = new GroupBox();
            button1 = new Button();
            btnStartConversion = new Button();
            btnResetAll = new Button();
            pictureBox3 = new PictureBox();
            tabControlDestinationSelection = new TabControl();
            tabPageLocalSelection = new TabPage();
            buttonLocalBrowse = new PictureBox();
            tbLocalPath = new TextBox();
            tabPageNetworkSelection = new TabPage();
            btnNetworkBrowsee = new PictureBox();
            tbNetworkPath = new TextBox();
            label11 = new Label();
            label12 = new Label();
            groupBox2 = new GroupBox();
            groupBox1 = new GroupBox();
            comboBoxFileSize = new ComboBox();
            comboBoxFileType = new ComboBox();
            label1 = new Label();
            checkBoxAttachmentFilter = new CheckBox();
            label2 = new Label();
            gbDateFilter = new GroupBox();
            label3 = new Label();
            dateTimePickerFrom = new DateTimePicker();
            cbDateFilter = new CheckBox();
            dateTimePickerTo = new DateTimePicker();
            label6 = new Label();
            pictureBox2 = new PictureBox();
            label10 = new Label();
            label9 = new Label();
            gbExportFormat = new GroupBox();
            flowLayoutPanel6 = new FlowLayoutPanel();
            checkBoxTASK = new CheckBox();
            flowLayoutPanel5 = new FlowLayoutPanel();
            checkBoxCONTACT = new CheckBox();
            flowLayoutPanel4 = new FlowLayoutPanel();
            checkBoxJOURNAL = new CheckBox();
            flowLayoutPanel3 = new FlowLayoutPanel();
            checkBoxCALENDER = new CheckBox();
            flowLayoutPanel2 = new FlowLayoutPanel();
            checkBoxEMAIL = new CheckBox();
            flowLayoutPanel1 = new FlowLayoutPanel();
            checkBoxALL = new CheckBox();
            pictureBox1 = new PictureBox();
            label5 = new Label();
            label4 = new Label();
            imageListUnChecked = new ImageList(components);
            imageListChecked = new ImageList(components);
            btnNetworkBrowse = new PictureBox();
            panel1.SuspendLayout();
            groupBox3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)pictureBox3).BeginInit();
            tabControlDestinationSelection.SuspendLayout();
            tabPageLocalSelection.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)buttonLocalBrowse).BeginInit();
            tabPageNetworkSelection.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)btnNetworkBrowsee).BeginInit();
            groupBox2.SuspendLayout();
            groupBox1.SuspendLayout();
            gbDateFilter.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)pictureBox2).BeginInit();
            gbExportFormat.SuspendLayout();
            flowLayoutPanel6.SuspendLayout();
            flowLayoutPanel5.SuspendLayout();
            flowLayoutPanel4.SuspendLayout();
            flowLayoutPanel3.SuspendLayout();
            flowLayoutPanel2.SuspendLayout();
            flowLayoutPanel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)pictureBox1).BeginInit();
            ((System.ComponentModel.ISupportInitialize)btnNetworkBrowse).BeginInit();
            SuspendLayout();
            // 
            // panel1
            // 
            panel1.AutoScroll = true;
            panel1.AutoScrollMinSize = new Size(10, 10);
            panel1.BackColor = Color.White;
            panel1.Controls.Add(groupBox3);
            panel1.Controls.Add(groupBox2);
            panel1.Controls.Add(gbExportFormat);
            panel1.Dock = DockStyle.Fill;
            panel1.Location = new Point(0, 0);
            panel1.Name = "panel1";
            panel1.Size = new Size(624, 602);
            panel1.TabIndex = 0;
            panel1.Paint += panel1_Paint;
            // 
            // groupBox3
            // 
            groupBox3.Controls.Add(button1);
            groupBox3.Controls.Add(btnStartConversion);
            groupBox3.Controls.Add(btnResetAll);
            groupBox3.Controls.Add(pictureBox3);
            groupBox3.Controls.Add(tabControlDestinationSelection);
            groupBox3.Controls.Add(label11);
            groupBox3.Controls.Add(label12);
            groupBox3.Location = new Point(11, 390);
            groupBox3.Name = "groupBox3";
            groupBox3.Size = new Size(601, 198);
            groupBox3.TabIndex = 45;
            groupBox3.TabStop = false;
            // 
            // button1
            // 
            button1.BackColor = Color.White;
            button1.FlatAppearance.BorderColor = Color.Black;
            button1.FlatAppearance.BorderSize = 0;
            button1.FlatAppearance.MouseDownBackColor = Color.Transparent;
            button1.FlatAppearance.MouseOverBackColor = Color.Transparent;
            button1.FlatStyle = FlatStyle.System;
            button1.Font = new Font("Segoe UI", 11.25F);
            button1.ForeColor = Color.Black;
            button1.Location = new Point(388, 150);
            button1.Margin = new Padding(1);
            button1.Name = "button1";
            button1.Size = new Size(86, 34);
            button1.TabIndex = 51;
            button1.Text = "Cancel";
            button1.UseVisualStyleBackColor = false;
            button1.Click += btnCancel;
            // 
            // btnStartConversion
            // 
            btnStartConversion.BackColor = Color.White;
            btnStartConversion.FlatAppearance.BorderColor = Color.Black;
            btnStartConversion.FlatAppearance.BorderSize = 0;
            btnStartConversion.FlatAppearance.MouseDownBackColor = Color.Transparent;
            btnStartConversion.FlatAppearance.MouseOverBackColor = Color.Transparent;
            btnStartConversion.FlatStyle = FlatStyle.System;
            btnStartConversion.Font = new Font("Segoe UI", 11.25F);
            btnStartConversion.ForeColor = Color.Black;
            btnStartConversion.Location = new Point(487, 150);
            btnStartConversion.Margin = new Padding(1);
            btnStartConversion.Name = "btnStartConversion";
            btnStartConversion.Size = new Size(86, 34);
            btnStartConversion.TabIndex = 44;
            btnStartConversion.Text = "Save";
            btnStartConversion.UseVisualStyleBackColor = false;
            btnStartConversion.Click += btnStartConversion_Click;
            // 
            // btnResetAll
            // 
            btnResetAll.Font = new Font("Segoe UI", 11.25F);
            btnResetAll.ForeColor = Color.Black;
            btnResetAll.Location = new Point(35, 152);
            btnResetAll.Margin = new Padding(1);
            btnResetAll.Name = "btnResetAll";
            btnResetAll.Size = new Size(79, 32);
            btnResetAll.TabIndex = 45;
            btnResetAll.Text = "Reset All";
            btnResetAll.UseVisualStyleBackColor = true;
            btnResetAll.Click += btnResetAll_Click;
            // 
            // pictureBox3
            // 
            pictureBox3.BackColor = Color.White;
            pictureBox3.Image = (Image)resources.GetObject("pictureBox3.Image");
            pictureBox3.Location = new Point(8, 19);
            pictureBox3.Name = "pictureBox3";
            pictureBox3.Size = new Size(21, 21);
            pictureBox3.SizeMode = PictureBoxSizeMode.Zoom;
            pictureBox3.TabIndex = 50;
            pictureBox3.TabStop = false;
            // 
            // tabControlDestinationSelection
            // 
            tabControlDestinationSelection.Controls.Add(tabPageLocalSelection);
            tabControlDestinationSelection.Controls.Add(tabPageNetworkSelection);
            tabControlDestinationSelection.Font = new Font("Segoe UI Semibold", 10F, FontStyle.Bold, GraphicsUnit.Point, 0);
            tabControlDestinationSelection.Location = new Point(35, 63);
            tabControlDestinationSelection.Name = "tabControlDestinationSelection";
            tabControlDestinationSelection.SelectedIndex = 0;
            tabControlDestinationSelection.Size = new Size(538, 80);
            tabControlDestinationSelection.TabIndex = 46;
            // 
            // tabPageLocalSelection
            // 
            tabPageLocalSelection.Controls.Add(buttonLocalBrowse);
            tabPageLocalSelection.Controls.Add(tbLocalPath);
            tabPageLocalSelection.Location = new Point(4, 26);
            tabPageLocalSelection.Name = "tabPageLocalSelection";
            tabPageLocalSelection.Padding = new Padding(3);
            tabPageLocalSelection.Size = new Size(530, 50);
            tabPageLocalSelection.TabIndex = 0;
            tabPageLocalSelection.Text = "Save to Local Drive";
            tabPageLocalSelection.UseVisualStyleBackColor = true;
            tabPageLocalSelection.Click += tabPageLocalSelection_Click;
            // 
            // buttonLocalBrowse
            // 
            buttonLocalBrowse.BackColor = Color.White;
            buttonLocalBrowse.Image = (Image)resources.GetObject("buttonLocalBrowse.Image");
            buttonLocalBrowse.Location = new Point(422, 9);
            buttonLocalBrowse.Name = "buttonLocalBrowse";
            buttonLocalBrowse.Size = new Size(96, 32);
            buttonLocalBrowse.SizeMode = PictureBoxSizeMode.CenterImage;
            buttonLocalBrowse.TabIndex = 34;
            buttonLocalBrowse.TabStop = false;
            buttonLocalBrowse.Click += buttonLocalBrowse_Click;
            // 
            // tbLocalPath
            // 
            tbLocalPath.Font = new Font("Segoe UI Semibold", 9F, FontStyle.Bold, GraphicsUnit.Point, 0);
            tbLocalPath.Location = new Point(7, 13);
            tbLocalPath.Name = "tbLocalPath";
            tbLocalPath.ReadOnly = true;
            tbLocalPath.Size = new Size(401, 23);
            tbLocalPath.TabIndex = 32;
            // 
            // tabPageNetworkSelection
            // 
            tabPageNetworkSelection.Controls.Add(btnNetworkBrowsee);
            tabPageNetworkSelection.Controls.Add(tbNetworkPath);
            tabPageNetworkSelection.Location = new Point(4, 26);
            tabPageNetworkSelection.Name = "tabPageNetworkSelection";
            tabPageNetworkSelection.Padding = new Padding(3);
            tabPageNetworkSelection.Size = new Size(530, 50);
            tabPageNetworkSelection.TabIndex = 1;
            tabPageNetworkSelection.Text = "Save to Network Drive";
            tabPageNetworkSelection.UseVisualStyleBackColor = true;
            // 
            // btnNetworkBrowsee
            // 
            btnNetworkBrowsee.BackColor = Color.White;
            btnNetworkBrowsee.Image = (Image)resources.GetObject("btnNetworkBrowsee.Image");
            btnNetworkBrowsee.Location = new Point(422, 9);
            btnNetworkBrowsee.Name = "btnNetworkBrowsee";
            btnNetworkBrowsee.Size = new Size(96, 32);
            btnNetworkBrowsee.SizeMode = PictureBoxSizeMode.CenterImage;
            btnNetworkBrowsee.TabIndex = 36;
            btnNetworkBrowsee.TabStop = false;
            btnNetworkBrowsee.Click += btnNetworkBrowse_Click;
            // 
            // tbNetworkPath
            // 
            tbNetworkPath.Font = new Font("Segoe UI Semibold", 9F, FontStyle.Bold, GraphicsUnit.Point, 0);
            tbNetworkPath.Location = new Point(7, 13);
            tbNetworkPath.Name = "tbNetworkPath";
            tbNetworkPath.Size = new Size(401, 23);
            tbNetworkPath.TabIndex = 35;
            tbNetworkPath.TextChanged += tbNetworkPath_TextChanged;
            // 
            // label11
            // 
            label11.AutoSize = true;
            label11.Font = new Font("Segoe UI", 9F);
            label11.ForeColor = Color.FromArgb(107, 114, 128);
            label11.Location = new Point(35, 36);
            label11.Name = "label11";
            label11.Size = new Size(214, 15);
            label11.TabIndex = 49;
            label11.Text = "Choose where to save the exported file.";
            // 
            // label12
            // 
            label12.AutoSize = true;
            label12.BackColor = Color.White;
            label12.Font = new Font("Segoe UI Semibold", 12F, FontStyle.Bold, GraphicsUnit.Point, 0);
            label12.ForeColor = Color.FromArgb(31, 41, 55);
            label12.Location = new Point(35, 15);
            label12.Name = "label12";
            label12.Size = new Size(93, 21);
            label12.TabIndex = 48;
            label12.Text = "Destination";
            // 
            // groupBox2
            // 
            groupBox2.Controls.Add(groupBox1);
            groupBox2.Controls.Add(gbDateFilter);
            groupBox2.Controls.Add(pictureBox2);
            groupBox2.Controls.Add(label10);
            groupBox2.Controls.Add(label9);
            groupBox2.Location = new Point(11, 198);
            groupBox2.Name = "groupBox2";
            groupBox2.Size = new Size(601, 184);
            groupBox2.TabIndex = 44;
            groupBox2.TabStop = false;
            // 
            // groupBox1
            // 
            groupBox1.Controls.Add(comboBoxFileSize);
            groupBox1.Controls.Add(comboBoxFileType);
            groupBox1.Controls.Add(label1);
            groupBox1.Controls.Add(checkBoxAttachmentFilter);
            groupBox1.Controls.Add(label2);
            groupBox1.Font = new Font("Arial", 1F, FontStyle.Bold, GraphicsUnit.Point, 0);
            groupBox1.Location = new Point(325, 54);
            groupBox1.Name = "groupBox1";
            groupBox1.Size = new Size(248, 110);
            groupBox1.TabIndex = 35;
            groupBox1.TabStop = false;
            groupBox1.Enter += groupBox1_Enter;
            // 
            // comboBoxFileSize
            // 
            comboBoxFileSize.AllowDrop = true;
            comboBoxFileSize.DropDownHeight = 120;
            comboBoxFileSize.DropDownStyle = ComboBoxStyle.DropDownList;
            comboBoxFileSize.Enabled = false;
            comboBoxFileSize.Font = new Font("Arial", 11.25F, FontStyle.Regular, GraphicsUnit.Point, 0);
            comboBoxFileSize.FormattingEnabled = true;
            comboBoxFileSize.IntegralHeight = false;
            comboBoxFileSize.ItemHeight = 17;
            comboBoxFileSize.Items.AddRange(new object[] { "All Sizes", "Less than 1 MB", "1 MB - 10 MB", "10 MB - 100 MB", "100 MB - 500 MB", "Greater than 500 MB" });
            comboBoxFileSize.Location = new Point(82, 69);
            comboBoxFileSize.Name = "comboBoxFileSize";
            comboBoxFileSize.Size = new Size(145, 25);
            comboBoxFileSize.TabIndex = 25;
            comboBoxFileSize.SelectedIndexChanged += comboBox2_SelectedIndexChanged;
            // 
            // comboBoxFileType
            // 
            comboBoxFileType.AccessibleRole = AccessibleRole.Default;
            comboBoxFileType.AllowDrop = true;
            comboBoxFileType.DropDownHeight = 120;
            comboBoxFileType.DropDownStyle = ComboBoxStyle.DropDownList;
            comboBoxFileType.Enabled = false;
            comboBoxFileType.Font = new Font("Arial", 11.25F, FontStyle.Regular, GraphicsUnit.Point, 0);
            comboBoxFileType.IntegralHeight = false;
            comboBoxFileType.ItemHeight = 17;
            comboBoxFileType.Items.AddRange(new object[] { "All Files", "PDF", "Word", "Excel", "PowerPoint", "Outlook", "Images", "Archives (ZIP/RAR)", "Audio", "Video", "Other" });
            comboBoxFileType.Location = new Point(82, 34);
            comboBoxFileType.Name = "comboBoxFileType";
            comboBoxFileType.Size = new Size(145, 25);
            comboBoxFileType.TabIndex = 24;
            comboBoxFileType.SelectedIndexChanged += comboBoxFileType_SelectedIndexChanged;
            // 
            // label1
            // 
            label1.AutoSize = true;
            label1.Font = new Font("Segoe UI Semibold", 9F, FontStyle.Bold, GraphicsUnit.Point, 0);
            label1.ForeColor = Color.FromArgb(51, 65, 85, 100);
            label1.Location = new Point(17, 38);
            label1.Name = "label1";
            label1.Size = new Size(53, 15);
            label1.TabIndex = 21;
            label1.Text = "File Type";
            // 
            // checkBoxAttachmentFilter
            // 
            checkBoxAttachmentFilter.AutoSize = true;
            checkBoxAttachmentFilter.Font = new Font("Segoe UI Semibold", 10F, FontStyle.Bold, GraphicsUnit.Point, 0);
            checkBoxAttachmentFilter.ForeColor = Color.FromArgb(51, 65, 85);
            checkBoxAttachmentFilter.Location = new Point(6, 7);
            checkBoxAttachmentFilter.Name = "checkBoxAttachmentFilter";
            checkBoxAttachmentFilter.Size = new Size(137, 23);
            checkBoxAttachmentFilter.TabIndex = 0;
            checkBoxAttachmentFilter.Text = "Attachment Filter";
            checkBoxAttachmentFilter.UseVisualStyleBackColor = true;
            checkBoxAttachmentFilter.CheckedChanged += checkBoxAttachmentFilter_CheckedChanged;
            // 
            // label2
            // 
            label2.AutoSize = true;
            label2.Font = new Font("Segoe UI Semibold", 9F, FontStyle.Bold, GraphicsUnit.Point, 0);
            label2.ForeColor = Color.FromArgb(51, 65, 85, 100);
            label2.Location = new Point(17, 73);
            label2.Name = "label2";
            label2.Size = new Size(50, 15);
            label2.TabIndex = 23;
            label2.Text = "File Size";
            // 
            // gbDateFilter
            // 
            gbDateFilter.Controls.Add(label3);
            gbDateFilter.Controls.Add(dateTimePickerFrom);
            gbDateFilter.Controls.Add(cbDateFilter);
            gbDateFilter.Controls.Add(dateTimePickerTo);
            gbDateFilter.Controls.Add(label6);
            gbDateFilter.Font = new Font("Arial", 1F, FontStyle.Bold, GraphicsUnit.Point, 0);
            gbDateFilter.Location = new Point(38, 54);
            gbDateFilter.Name = "gbDateFilter";
            gbDateFilter.Size = new Size(267, 110);
            gbDateFilter.TabIndex = 34;
            gbDateFilter.TabStop = false;
            // 
            // label3
            // 
            label3.AutoSize = true;
            label3.Font = new Font("Segoe UI Semibold", 9F, FontStyle.Bold, GraphicsUnit.Point, 0);
            label3.ForeColor = Color.FromArgb(51, 65, 85, 100);
            label3.Location = new Point(8, 34);
            label3.Name = "label3";
            label3.Size = new Size(35, 15);
            label3.TabIndex = 21;
            label3.Text = "From";
            // 
            // dateTimePickerFrom
            // 
            dateTimePickerFrom.CustomFormat = "";
            dateTimePickerFrom.Enabled = false;
            dateTimePickerFrom.Font = new Font("Arial", 10F, FontStyle.Bold);
            dateTimePickerFrom.Format = DateTimePickerFormat.Custom;
            dateTimePickerFrom.Location = new Point(8, 57);
            dateTimePickerFrom.MinDate = new DateTime(1753, 1, 4, 0, 0, 0, 0);
            dateTimePickerFrom.Name = "dateTimePickerFrom";
            dateTimePickerFrom.Size = new Size(108, 23);
            dateTimePickerFrom.TabIndex = 22;
            dateTimePickerFrom.Value = new DateTime(2026, 7, 22, 0, 0, 0, 0);
            // 
            // cbDateFilter
            // 
            cbDateFilter.AutoSize = true;
            cbDateFilter.Font = new Font("Segoe UI Semibold", 10F, FontStyle.Bold, GraphicsUnit.Point, 0);
            cbDateFilter.ForeColor = Color.FromArgb(51, 65, 85);
            cbDateFilter.Location = new Point(8, 8);
            cbDateFilter.Name = "cbDateFilter";
            cbDateFilter.Size = new Size(93, 23);
            cbDateFilter.TabIndex = 0;
            cbDateFilter.Text = "Date Filter";
            cbDateFilter.UseVisualStyleBackColor = true;
            cbDateFilter.CheckedChanged += cbDateFilter_CheckedChanged;
            // 
            // dateTimePickerTo
            // 
            dateTimePickerTo.CustomFormat = "";
            dateTimePickerTo.Enabled = false;
            dateTimePickerTo.Font = new Font("Arial", 10F, FontStyle.Bold);
            dateTimePickerTo.Format = DateTimePickerFormat.Custom;
            dateTimePickerTo.Location = new Point(140, 58);
            dateTimePickerTo.Name = "dateTimePickerTo";
            dateTimePickerTo.Size = new Size(105, 23);
            dateTimePickerTo.TabIndex = 24;
            // 
            // label6
            // 
            label6.AutoSize = true;
            label6.Font = new Font("Segoe UI Semibold", 9F, FontStyle.Bold, GraphicsUnit.Point, 0);
            label6.ForeColor = Color.FromArgb(51, 65, 85, 100);
            label6.Location = new Point(140, 34);
            label6.Name = "label6";
            label6.Size = new Size(20, 15);
            label6.TabIndex = 23;
            label6.Text = "To";
            // 
            // pictureBox2
            // 
            pictureBox2.BackColor = Color.White;
            pictureBox2.Image = (Image)resources.GetObject("pictureBox2.Image");
            pictureBox2.Location = new Point(6, 17);
            pictureBox2.Name = "pictureBox2";
            pictureBox2.Size = new Size(21, 21);
            pictureBox2.SizeMode = PictureBoxSizeMode.Zoom;
            pictureBox2.TabIndex = 41;
            pictureBox2.TabStop = false;
            // 
            // label10
            // 
            label10.AutoSize = true;
            label10.BackColor = Color.White;
            label10.Font = new Font("Segoe UI Semibold", 12F, FontStyle.Bold, GraphicsUnit.Point, 0);
            label10.ForeColor = Color.FromArgb(31, 41, 55);
            label10.Location = new Point(35, 15);
            label10.Name = "label10";
            label10.Size = new Size(130, 21);
            label10.TabIndex = 39;
            label10.Text = "Filter and Export";
            // 
            // label9
            // 
            label9.AutoSize = true;
            label9.BackColor = Color.White;
            label9.ForeColor = Color.FromArgb(107, 114, 128);
            label9.Location = new Point(35, 36);
            label9.Name = "label9";
            label9.Size = new Size(213, 15);
            label9.TabIndex = 40;
            label9.Text = "Apply filters and choose export format.";
            // 
            // gbExportFormat
            // 
            gbExportFormat.BackColor = Color.White;
            gbExportFormat.Controls.Add(flowLayoutPanel6);
            gbExportFormat.Controls.Add(flowLayoutPanel5);
            gbExportFormat.Controls.Add(flowLayoutPanel4);
            gbExportFormat.Controls.Add(flowLayoutPanel3);
            gbExportFormat.Controls.Add(flowLayoutPanel2);
            gbExportFormat.Controls.Add(flowLayoutPanel1);
            gbExportFormat.Controls.Add(pictureBox1);
            gbExportFormat.Controls.Add(label5);
            gbExportFormat.Controls.Add(label4);
            gbExportFormat.Font = new Font("Arial Narrow", 12F, FontStyle.Bold, GraphicsUnit.Point, 0);
            gbExportFormat.ForeColor = Color.Black;
            gbExportFormat.Location = new Point(11, 3);
            gbExportFormat.Name = "gbExportFormat";
            gbExportFormat.Size = new Size(601, 188);
            gbExportFormat.TabIndex = 41;
            gbExportFormat.TabStop = false;
            gbExportFormat.Enter += gbExportFormat_Enter;
            // 
            // flowLayoutPanel6
            // 
            flowLayoutPanel6.BorderStyle = BorderStyle.FixedSingle;
            flowLayoutPanel6.Controls.Add(checkBoxTASK);
            flowLayoutPanel6.Location = new Point(180, 122);
            flowLayoutPanel6.Name = "flowLayoutPanel6";
            flowLayoutPanel6.Size = new Size(110, 38);
            flowLayoutPanel6.TabIndex = 77;
            // 
            // checkBoxTASK
            // 
            checkBoxTASK.Dock = DockStyle.Bottom;
            checkBoxTASK.Font = new Font("Segoe UI", 11.25F, FontStyle.Regular, GraphicsUnit.Point, 0);
            checkBoxTASK.Image = (Image)resources.GetObject("checkBoxTASK.Image");
            checkBoxTASK.Location = new Point(3, 3);
            checkBoxTASK.Name = "checkBoxTASK";
            checkBoxTASK.Padding = new Padding(8, 0, 0, 2);
            checkBoxTASK.Size = new Size(96, 34);
            checkBoxTASK.TabIndex = 45;
            checkBoxTASK.Text = "  Task";
            checkBoxTASK.TextAlign = ContentAlignment.MiddleRight;
            checkBoxTASK.TextImageRelation = TextImageRelation.ImageBeforeText;
            checkBoxTASK.UseVisualStyleBackColor = true;
            checkBoxTASK.CheckedChanged += checkBoxTASK_CheckedChanged;
            // 
            // flowLayoutPanel5
            // 
            flowLayoutPanel5.BorderStyle = BorderStyle.FixedSingle;
            flowLayoutPanel5.Controls.Add(checkBoxCONTACT);
            flowLayoutPanel5.Location = new Point(38, 122);
            flowLayoutPanel5.Name = "flowLayoutPanel5";
            flowLayoutPanel5.Size = new Size(116, 38);
            flowLayoutPanel5.TabIndex = 76;
            // 
            // checkBoxCONTACT
            // 
            checkBoxCONTACT.Dock = DockStyle.Bottom;
            checkBoxCONTACT.Font = new Font("Segoe UI", 11.25F, FontStyle.Regular, GraphicsUnit.Point, 0);
            checkBoxCONTACT.Image = (Image)resources.GetObject("checkBoxCONTACT.Image");
            checkBoxCONTACT.ImageAlign = ContentAlignment.MiddleLeft;
            checkBoxCONTACT.Location = new Point(3, 3);
            checkBoxCONTACT.Name = "checkBoxCONTACT";
            checkBoxCONTACT.Padding = new Padding(8, 0, 0, 2);
            checkBoxCONTACT.Size = new Size(112, 34);
            checkBoxCONTACT.TabIndex = 44;
            checkBoxCONTACT.Text = "  Contacts";
            checkBoxCONTACT.TextAlign = ContentAlignment.MiddleRight;
            checkBoxCONTACT.UseVisualStyleBackColor = true;
            checkBoxCONTACT.CheckedChanged += checkBoxContact_CheckedChanged_1;
            // 
            // flowLayoutPanel4
            // 
            flowLayoutPanel4.BorderStyle = BorderStyle.FixedSingle;
            flowLayoutPanel4.Controls.Add(checkBoxJOURNAL);
            flowLayoutPanel4.Location = new Point(457, 59);
            flowLayoutPanel4.Name = "flowLayoutPanel4";
            flowLayoutPanel4.Size = new Size(116, 38);
            flowLayoutPanel4.TabIndex = 75;
            // 
            // checkBoxJOURNAL
            // 
            checkBoxJOURNAL.Dock = DockStyle.Bottom;
            checkBoxJOURNAL.Font = new Font("Segoe UI", 11.25F, FontStyle.Regular, GraphicsUnit.Point, 0);
            checkBoxJOURNAL.Image = (Image)resources.GetObject("checkBoxJOURNAL.Image");
            checkBoxJOURNAL.ImageAlign = ContentAlignment.MiddleLeft;
            checkBoxJOURNAL.Location = new Point(3, 3);
            checkBoxJOURNAL.Name = "checkBoxJOURNAL";
            checkBoxJOURNAL.Padding = new Padding(6, 0, 0, 2);
            checkBoxJOURNAL.Size = new Size(112, 34);
            checkBoxJOURNAL.TabIndex = 46;
            checkBoxJOURNAL.Text = "  Journal";
            checkBoxJOURNAL.TextAlign = ContentAlignment.MiddleRight;
            checkBoxJOURNAL.TextImageRelation = TextImageRelation.ImageBeforeText;
            checkBoxJOURNAL.UseVisualStyleBackColor = true;
            checkBoxJOURNAL.CheckedChanged += checkBoxJOURNAL_CheckedChanged;
            // 
            // flowLayoutPanel3
            // 
            flowLayoutPanel3.BorderStyle = BorderStyle.FixedSingle;
            flowLayoutPanel3.Controls.Add(checkBoxCALENDER);
            flowLayoutPanel3.Location = new Point(316, 59);
            flowLayoutPanel3.Name = "flowLayoutPanel3";
            flowLayoutPanel3.Size = new Size(116, 38);
            flowLayoutPanel3.TabIndex = 74;
            // 
            // checkBoxCALENDER
            // 
            checkBoxCALENDER.Dock = DockStyle.Bottom;
            checkBoxCALENDER.Font = new Font("Segoe UI", 11.25F, FontStyle.Regular, GraphicsUnit.Point, 0);
            checkBoxCALENDER.Image = (Image)resources.GetObject("checkBoxCALENDER.Image");
            checkBoxCALENDER.ImageAlign = ContentAlignment.MiddleLeft;
            checkBoxCALENDER.Location = new Point(3, 3);
            checkBoxCALENDER.Name = "checkBoxCALENDER";
            checkBoxCALENDER.Padding = new Padding(8, 0, 0, 2);
            checkBoxCALENDER.Size = new Size(112, 34);
            checkBoxCALENDER.TabIndex = 25;
            checkBoxCALENDER.Text = "  Calendar";
            checkBoxCALENDER.TextAlign = ContentAlignment.MiddleRight;
            checkBoxCALENDER.UseVisualStyleBackColor = true;
            checkBoxCALENDER.CheckedChanged += checkBoxCalender_CheckedChanged;
            // 
            // flowLayoutPanel2
            // 
            flowLayoutPanel2.BorderStyle = BorderStyle.FixedSingle;
            flowLayoutPanel2.Controls.Add(checkBoxEMAIL);
            flowLayoutPanel2.Location = new Point(180, 59);
            flowLayoutPanel2.Name = "flowLayoutPanel2";
            flowLayoutPanel2.Size = new Size(110, 38);
            flowLayoutPanel2.TabIndex = 73;
            // 
            // checkBoxEMAIL
            // 
            checkBoxEMAIL.Dock = DockStyle.Bottom;
            checkBoxEMAIL.Font = new Font("Segoe UI", 11.25F, FontStyle.Regular, GraphicsUnit.Point, 0);
            checkBoxEMAIL.Image = (Image)resources.GetObject("checkBoxEMAIL.Image");
            checkBoxEMAIL.Location = new Point(3, 3);
            checkBoxEMAIL.Name = "checkBoxEMAIL";
            checkBoxEMAIL.Padding = new Padding(8, 0, 0, 2);
            checkBoxEMAIL.Size = new Size(102, 34);
            checkBoxEMAIL.TabIndex = 24;
            checkBoxEMAIL.Text = "  Mails";
            checkBoxEMAIL.TextAlign = ContentAlignment.MiddleRight;
            checkBoxEMAIL.TextImageRelation = TextImageRelation.ImageBeforeText;
            checkBoxEMAIL.UseVisualStyleBackColor = true;
            checkBoxEMAIL.CheckedChanged += checkBoxEMAIL_CheckedChanged;
            // 
            // flowLayoutPanel1
            // 
            flowLayoutPanel1.BorderStyle = BorderStyle.FixedSingle;
            flowLayoutPanel1.Controls.Add(checkBoxALL);
            flowLayoutPanel1.Location = new Point(38, 59);
            flowLayoutPanel1.Name = "flowLayoutPanel1";
            flowLayoutPanel1.Size = new Size(116, 38);
            flowLayoutPanel1.TabIndex = 72;
            // 
            // checkBoxALL
            // 
            checkBoxALL.Dock = DockStyle.Bottom;
            checkBoxALL.Font = new Font("Segoe UI", 11.25F, FontStyle.Regular, GraphicsUnit.Point, 0);
            checkBoxALL.Image = (Image)resources.GetObject("checkBoxALL.Image");
            checkBoxALL.Location = new Point(3, 3);
            checkBoxALL.Name = "checkBoxALL";
            checkBoxALL.Padding = new Padding(8, 0, 0, 2);
            checkBoxALL.Size = new Size(92, 34);
            checkBoxALL.TabIndex = 23;
            checkBoxALL.Text = "  All";
            checkBoxALL.TextAlign = ContentAlignment.MiddleRight;
            checkBoxALL.TextImageRelation = TextImageRelation.ImageBeforeText;
            checkBoxALL.UseVisualStyleBackColor = true;
            checkBoxALL.CheckedChanged += checkBoxAll_CheckedChanged;
            // 
            // pictureBox1
            // 
            pictureBox1.BackColor = Color.White;
            pictureBox1.Image = (Image)resources.GetObject("pictureBox1.Image");
            pictureBox1.Location = new Point(8, 16);
            pictureBox1.Name = "pictureBox1";
            pictureBox1.Size = new Size(21, 21);
            pictureBox1.SizeMode = PictureBoxSizeMode.Zoom;
            pictureBox1.TabIndex = 49;
            pictureBox1.TabStop = false;
            // 
            // label5
            // 
            label5.AutoSize = true;
            label5.BackColor = Color.White;
            label5.Font = new Font("Segoe UI", 9F);
            label5.ForeColor = Color.FromArgb(107, 114, 128);
            label5.Location = new Point(35, 33);
            label5.Name = "label5";
            label5.Size = new Size(221, 15);
            label5.TabIndex = 48;
            label5.Text = "Choose items and email fields to extract.";
            // 
            // label4
            // 
            label4.AutoSize = true;
            label4.BackColor = Color.White;
            label4.Font = new Font("Segoe UI Semibold", 12F, FontStyle.Bold, GraphicsUnit.Point, 0);
            label4.ForeColor = Color.FromArgb(31, 41, 55);
            label4.Location = new Point(35, 12);
            label4.Name = "label4";
            label4.Size = new Size(224, 21);
            label4.TabIndex = 47;
            label4.Text = "Select Outlook Items && Fields";
            // 
            // imageListUnChecked
            // 
            imageListUnChecked.ColorDepth = ColorDepth.Depth32Bit;
            imageListUnChecked.ImageStream = (ImageListStreamer)resources.GetObject("imageListUnChecked.ImageStream");
            imageListUnChecked.TransparentColor = Color.Transparent;
            imageListUnChecked.Images.SetKeyName(0, "01_Un_Ch_Pst.png");
            imageListUnChecked.Images.SetKeyName(1, "02_Un_Ch_Eml.png");
            imageListUnChecked.Images.SetKeyName(2, "03__Un_Ch_Msg.png");
            imageListUnChecked.Images.SetKeyName(3, "04_Un_Ch_Pdf.png");
            imageListUnChecked.Images.SetKeyName(4, "05_Un_Ch_Mbox.png");
            imageListUnChecked.Images.SetKeyName(5, "06_Un_Ch_Html.png");
            imageListUnChecked.Images.SetKeyName(6, "07_Un_Ch_Docx.png");
            imageListUnChecked.Images.SetKeyName(7, "08_Un_Ch_Txt.png");
            imageListUnChecked.Images.SetKeyName(8, "09_Un_Ch_Emlx.png");
            imageListUnChecked.Images.SetKeyName(9, "10_Un_Ch_Json.png");
            // 
            // imageListChecked
            // 
            imageListChecked.ColorDepth = ColorDepth.Depth32Bit;
            imageListChecked.ImageStream = (ImageListStreamer)resources.GetObject("imageListChecked.ImageStream");
            imageListChecked.TransparentColor = Color.Transparent;
            imageListChecked.Images.SetKeyName(0, "01_Ch_Pst.png");
            imageListChecked.Images.SetKeyName(1, "02_Ch_Eml.png");
            imageListChecked.Images.SetKeyName(2, "03_Ch_Msg.png");
            imageListChecked.Images.SetKeyName(3, "04_Ch_Pdf.png");
            imageListChecked.Images.SetKeyName(4, "05_Ch_Mbox.png");
            imageListChecked.Images.SetKeyName(5, "06_Ch_Html.png");
            imageListChecked.Images.SetKeyName(6, "07_Ch_Docx.png");
            imageListChecked.Images.SetKeyName(7, "08_Ch_Txt.png");
            imageListChecked.Images.SetKeyName(8, "09_Ch_Emlx.png");
            imageListChecked.Images.SetKeyName(9, "10_Ch_Json.png");
            // 
            // btnNetworkBrowse
            // 
            btnNetworkBrowse.Location = new Point(0, 0);
            btnNetworkBrowse.Name = "btnNetworkBrowse";
            btnNetworkBrowse.Size = new Size(100, 50);
            btnNetworkBrowse.SizeMode = PictureBoxSizeMode.CenterImage;
            btnNetworkBrowse.TabIndex = 0;
            btnNetworkBrowse.TabStop = false;
            // 
            // FilterAndExport
            // 
            AutoScaleDimensions = new SizeF(96F, 96F);
            AutoScaleMode = AutoScaleMode.Dpi;
            AutoScroll = true;
            ClientSize = new Size(624, 602);
            Controls.Add(panel1);
            Icon = (Icon)resources.GetObject("$this.Icon");
            MaximizeBox = false;
            MinimizeBox = false;
            Name = "FilterAndExport";
            ShowInTaskbar = false;
            StartPosition = FormStartPosition.CenterScreen;
            Text = "SelneNor";
            FormClosing += FilterAndExport_FormClosing;
            Load += FilterAndExport_Load;
            panel1.ResumeLayout(false);
            groupBox3.ResumeLayout(false);
            groupBox3.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)pictureBox3).EndInit();
            tabControlDestinationSelection.ResumeLayout(false);
            tabPageLocalSelection.ResumeLayout(false);
            tabPageLocalSelection.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)buttonLocalBrowse).EndInit();
            tabPageNetworkSelection.ResumeLayout(false);
            tabPageNetworkSelection.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)btnNetworkBrowsee).EndInit();
            groupBox2.ResumeLayout(false);
            groupBox2.PerformLayout();
            groupBox1.ResumeLayout(false);
            groupBox1.PerformLayout();
            gbDateFilter.ResumeLayout(false);
            gbDateFilter.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)pictureBox2).EndInit();
            gbExportFormat.ResumeLayout(false);
            gbExportFormat.PerformLayout();
            flowLayoutPanel6.ResumeLayout(false);
            flowLayoutPanel5.ResumeLayout(false);
            flowLayoutPanel4.ResumeLayout(false);
            flowLayoutPanel3.ResumeLayout(false);
            flowLayoutPanel2.ResumeLayout(false);
            flowLayoutPanel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)pictureBox1).EndInit();
            ((System.ComponentModel.ISupportInitialize)btnNetworkBrowse).EndInit();
            ResumeLayout(false);
        }

        private PictureBox buttonLocalBrowse;
        private PictureBox btnNetworkBrowse;
        private PictureBox btnNetworkBrowsee;
        private Button button1;
    }
}
