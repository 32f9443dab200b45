namespace JalvoVik
{
    partial class MainForm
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
            panelButtons = new Panel();
            btnExportEmailAddresses = new Button();
            btnExtractAttachments = new Button();
            splitContainerFolders = new SplitContainer();
            treeViewFolders = new TreeView();
            splitContainerItems = new SplitContainer();
            listViewItems = new ListView();
            columnHeaderSubject = new ColumnHeader();
            columnHeaderClass = new ColumnHeader();
            contactDetails = new ContactDetails();
            panelButtons.SuspendLayout();
            splitContainerFolders.Panel1.SuspendLayout();
            splitContainerFolders.Panel2.SuspendLayout();
            splitContainerFolders.SuspendLayout();
            splitContainerItems.Panel1.SuspendLayout();
            splitContainerItems.Panel2.SuspendLayout();
            splitContainerItems.SuspendLayout();
            SuspendLayout();
            // 
            // panelButtons
            // 
            panelButtons.Controls.Add(btnExportEmailAddresses);
            panelButtons.Controls.Add(btnExtractAttachments);
            panelButtons.Dock = DockStyle.Top;
            panelButtons.Location = new Point(0, 0);
            panelButtons.Name = "panelButtons";
            panelButtons.Size = new Size(1184, 48);
            panelButtons.TabIndex = 0;
            // 
            // btnExtractAttachments
            // 
            btnExtractAttachments.Location = new Point(12, 8);
            btnExtractAttachments.Name = "btnExtractAttachments";
            btnExtractAttachments.Size = new Size(170, 32);
            btnExtractAttachments.TabIndex = 0;
            btnExtractAttachments.Text = "Extract Attachments";
            btnExtractAttachments.UseVisualStyleBackColor = true;
            btnExtractAttachments.Click += btnExtractAttachments_Click;
            // 
            // btnExportEmailAddresses
            // 
            btnExportEmailAddresses.Location = new Point(192, 8);
            btnExportEmailAddresses.Name = "btnExportEmailAddresses";
            btnExportEmailAddresses.Size = new Size(170, 32);
            btnExportEmailAddresses.TabIndex = 1;
            btnExportEmailAddresses.Text = "Export Email Addresses";
            btnExportEmailAddresses.UseVisualStyleBackColor = true;
            btnExportEmailAddresses.Click += btnExportEmailAddresses_Click;
            // 
            // splitContainerFolders
            // 
            splitContainerFolders.Dock = DockStyle.Fill;
            splitContainerFolders.Location = new Point(0, 48);
            splitContainerFolders.Name = "splitContainerFolders";
            splitContainerFolders.Panel1.Controls.Add(treeViewFolders);
            splitContainerFolders.Panel2.Controls.Add(splitContainerItems);
            splitContainerFolders.Size = new Size(1184, 713);
            splitContainerFolders.SplitterDistance = 240;
            splitContainerFolders.TabIndex = 1;
            // 
            // treeViewFolders
            // 
            treeViewFolders.Dock = DockStyle.Fill;
            treeViewFolders.HideSelection = false;
            treeViewFolders.Location = new Point(0, 0);
            treeViewFolders.Name = "treeViewFolders";
            treeViewFolders.Size = new Size(240, 713);
            treeViewFolders.TabIndex = 0;
            treeViewFolders.AfterSelect += treeViewFolders_AfterSelect;
            // 
            // splitContainerItems
            // 
            splitContainerItems.Dock = DockStyle.Fill;
            splitContainerItems.Location = new Point(0, 0);
            splitContainerItems.Name = "splitContainerItems";
            splitContainerItems.Panel1.Controls.Add(listViewItems);
            splitContainerItems.Panel2.Controls.Add(contactDetails);
            splitContainerItems.Size = new Size(940, 713);
            splitContainerItems.SplitterDistance = 380;
            splitContainerItems.TabIndex = 0;
            // 
            // listViewItems
            // 
            listViewItems.Columns.AddRange(new ColumnHeader[] { columnHeaderSubject, columnHeaderClass });
            listViewItems.Dock = DockStyle.Fill;
            listViewItems.FullRowSelect = true;
            listViewItems.HideSelection = false;
            listViewItems.Location = new Point(0, 0);
            listViewItems.MultiSelect = false;
            listViewItems.Name = "listViewItems";
            listViewItems.Size = new Size(380, 713);
            listViewItems.TabIndex = 0;
            listViewItems.View = View.Details;
            listViewItems.SelectedIndexChanged += listViewItems_SelectedIndexChanged;
            // 
            // columnHeaderSubject
            // 
            columnHeaderSubject.Text = "Subject";
            columnHeaderSubject.Width = 230;
            // 
            // columnHeaderClass
            // 
            columnHeaderClass.Text = "Type";
            columnHeaderClass.Width = 140;
            // 
            // contactDetails
            // 
            contactDetails.Dock = DockStyle.Fill;
            contactDetails.Location = new Point(0, 0);
            contactDetails.Name = "contactDetails";
            contactDetails.Size = new Size(556, 713);
            contactDetails.TabIndex = 0;
            // 
            // MainForm
            // 
            AutoScaleDimensions = new SizeF(96F, 96F);
            AutoScaleMode = AutoScaleMode.Dpi;
            ClientSize = new Size(1184, 761);
            Controls.Add(splitContainerFolders);
            Controls.Add(panelButtons);
            Name = "MainForm";
            StartPosition = FormStartPosition.CenterScreen;
            Text = "SelneNor";
            panelButtons.ResumeLayout(false);
            splitContainerFolders.Panel1.ResumeLayout(false);
            splitContainerFolders.Panel2.ResumeLayout(false);
            splitContainerFolders.ResumeLayout(false);
            splitContainerItems.Panel1.ResumeLayout(false);
            splitContainerItems.Panel2.ResumeLayout(false);
            splitContainerItems.ResumeLayout(false);
            ResumeLayout(false);
        }

        private Panel panelButtons;
        private Button btnExtractAttachments;
        private Button btnExportEmailAddresses;
        private SplitContainer splitContainerFolders;
        private TreeView treeViewFolders;
        private SplitContainer splitContainerItems;
        private ListView listViewItems;
        private ColumnHeader columnHeaderSubject;
        private ColumnHeader columnHeaderClass;
        private ContactDetails contactDetails;
    }
}
