/*
 * Shows one MAPI message as a read-only contact card in a WinForms user control. LoadContact
 * disposes the previous content of the four section panels, reads fields from the message's
 * contact view, and falls back to raw MAPI properties through GetProp when a field is blank. It
 * then refills each panel with rows, a heading and a divider. Every added control docks to Top,
 * and WinForms places the most recently added docked control highest. So each panel gets its rows
 * first and its heading and divider last, and the rows appear in reverse order of addition.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Linq;
using System.Text;
using System.Text.RegularExpressions;
using System.Windows.Forms;
namespace JalvoVik
{
    public class ContactDetails : UserControl
    {
        private System.ComponentModel.IContainer components;
        private Panel panel1;
        private Panel panel3;
        private Panel panel5;
        private Panel panelContact;
        private Panel panelHeader;
        private Panel panel7;
        private Panel panelWork;
        private Panel panelNotes;
        private Label lblHeaderName;
        private Panel panelOther;
        /// <summary>
        /// Shared by every section heading, so it must outlive all labels and is disposed only
        /// once, in Dispose.
        /// </summary>
        private readonly Font m_sectionFont = new Font("Segoe UI", 10, FontStyle.Bold);
        public ContactDetails()
        {
            InitializeComponent();
        }
        /// <summary>
        /// Can be called repeatedly for different messages, because it rebuilds the section panels
        /// each time. A null message leaves the previous card on screen.
        /// </summary>
        public void LoadContact(Aspose.Email.Mapi.MapiMessage message)
        {
            if (message == null)
                return;

            // The children are copied out before Clear, because Clear only detaches them.
            // Disposing the copies afterwards releases their window handles on each reload.
            var shownControls = new[] { panelContact, panelOther, panelWork, panelNotes }.SelectMany(p => p.Controls.Cast<Control>()).ToList();
            panelContact.Controls.Clear();
            panelOther.Controls.Clear();
            panelWork.Controls.Clear();
            panelNotes.Controls.Clear();
            shownControls.ForEach(c => c.Dispose());

            // This is null when the message is not a contact item. In that case only the header
            // and notes come from the message, and every other row shows "-".
            var contact = message.ToMapiMessageItem() as Aspose.Email.Mapi.MapiContact;

            // The header shows the message subject, or an empty label when the subject is null.
            lblHeaderName.Text = message.Subject ?? "";

            string email = "";
            string phone = "";
            string mobile = "";
            string home = "";
            string fax = "";
            string im = "-";
            string address = "";
            string notes = "";
            string company = "";
            string title = "";

            // -------------------------
            // NOTES / BODY
            // -------------------------

            if (contact != null)
            {
                // 1) Try contact object
                if (!string.IsNullOrWhiteSpace(contact.Body))
                    notes = contact.Body;
                else if (!string.IsNullOrWhiteSpace(contact.BodyHtml))
                    notes = Regex.Replace(contact.BodyHtml, "<.*?>", "");
                // 2) Try message object
                else if (!string.IsNullOrWhiteSpace(message.Body))
                    notes = message.Body;
                // 3) Try raw MAPI property (last resort)
                else if (message.Properties.ContainsKey(Aspose.Email.Mapi.MapiPropertyTag.PR_BODY))
                    notes = message.Properties[Aspose.Email.Mapi.MapiPropertyTag.PR_BODY].GetString();
            }
            else
            {
                // fallback if contact is null
                if (!string.IsNullOrWhiteSpace(message.Body))
                    notes = message.Body;

                // This is reached only when there is no contact view. The raw body property is
                // read only if Body was blank.
                if (string.IsNullOrWhiteSpace(notes))
                {
                    if (message.Properties.ContainsKey(Aspose.Email.Mapi.MapiPropertyTag.PR_BODY))
                        notes = message.Properties[Aspose.Email.Mapi.MapiPropertyTag.PR_BODY].GetString();
                }
            }

            // A blank body from every source is shown as "-" rather than an empty box.
            if (string.IsNullOrWhiteSpace(notes))
                notes = "-";

            // Any exception during field extraction is swallowed. Fields assigned before the
            // failure keep their values, and the rest stay empty and render as "-" through AddRow.
            try
            {
                if (contact != null)
                {
                    // ---------------- EMAIL ----------------
                    // Prefer Email1, then Email2, then Email3
                    email =
                        contact?.ElectronicAddresses?.Email1?.EmailAddress ??
                        contact?.ElectronicAddresses?.Email2?.EmailAddress ??
                        contact?.ElectronicAddresses?.Email3?.EmailAddress;

                    // The null-coalescing chain yields null when none of the three addresses
                    // exists, which falls through to the raw email property.
                    if (string.IsNullOrWhiteSpace(email))
                        email = GetProp(message, Aspose.Email.Mapi.MapiPropertyTag.PR_EMAIL_ADDRESS);

                    // ---------------- PHONES ----------------
                    phone = contact?.Telephones?.BusinessTelephoneNumber;
                    if (string.IsNullOrWhiteSpace(phone))
                        phone = GetProp(message, Aspose.Email.Mapi.MapiPropertyTag.PR_BUSINESS_TELEPHONE_NUMBER);

                    mobile = contact?.Telephones?.MobileTelephoneNumber;
                    if (string.IsNullOrWhiteSpace(mobile))
                        mobile = GetProp(message, Aspose.Email.Mapi.MapiPropertyTag.PR_MOBILE_TELEPHONE_NUMBER);

                    home = contact?.Telephones?.HomeTelephoneNumber;
                    if (string.IsNullOrWhiteSpace(home))
                        home = GetProp(message, Aspose.Email.Mapi.MapiPropertyTag.PR_HOME_TELEPHONE_NUMBER);

                    // ---------------- COMPANY / TITLE ----------------
                    company = contact.ProfessionalInfo?.CompanyName;
                    title = contact.ProfessionalInfo?.Title;

                    // ---------------- FAX ----------------
                    fax = GetProp(message, Aspose.Email.Mapi.MapiPropertyTag.PR_BUSINESS_FAX_NUMBER);
                    if (string.IsNullOrWhiteSpace(fax))
                        fax = GetProp(message, Aspose.Email.Mapi.MapiPropertyTag.PR_HOME_FAX_NUMBER);

                    if (string.IsNullOrWhiteSpace(fax))
                        fax = GetProp(message, Aspose.Email.Mapi.MapiPropertyTag.PR_PRIMARY_FAX_NUMBER);

                    // ---------------- ADDRESS ----------------
                    address = "";

                    // Prefer Work address from PST if present
                    string street = GetProp(message, Aspose.Email.Mapi.MapiPropertyTag.PR_BUSINESS_ADDRESS_STREET);
                    string city = GetProp(message, Aspose.Email.Mapi.MapiPropertyTag.PR_BUSINESS_ADDRESS_CITY);
                    string postal = GetProp(message, Aspose.Email.Mapi.MapiPropertyTag.PR_BUSINESS_ADDRESS_POSTAL_CODE);
                    string country = GetProp(message, Aspose.Email.Mapi.MapiPropertyTag.PR_BUSINESS_ADDRESS_COUNTRY);

                    // If the contact has a WorkAddress physical address, use it
                    var wa = contact.PhysicalAddresses.WorkAddress;
                    // A non-null WorkAddress overwrites all four business-property values, even
                    // with blanks. The fallbacks below then repair the blanks one field at a time.
                    if (wa != null)
                    {
                        street = wa.Street;
                        city = wa.City;
                        postal = wa.PostalCode;
                        country = wa.Country;
                    }

                    // If still empty, fallback to Home address
                    if (string.IsNullOrWhiteSpace(street))
                        street = GetProp(message, Aspose.Email.Mapi.MapiPropertyTag.PR_HOME_ADDRESS_STREET);
                    // Fallbacks work per field, so one address can mix sources. For example, the
                    // street can come from the home properties while the city comes from the work
                    // address.
                    if (string.IsNullOrWhiteSpace(city))
                        city = GetProp(message, Aspose.Email.Mapi.MapiPropertyTag.PR_HOME_ADDRESS_CITY);
                    if (string.IsNullOrWhiteSpace(postal))
                        postal = GetProp(message, Aspose.Email.Mapi.MapiPropertyTag.PR_HOME_ADDRESS_POSTAL_CODE);
                    if (string.IsNullOrWhiteSpace(country))
                        country = GetProp(message, Aspose.Email.Mapi.MapiPropertyTag.PR_HOME_ADDRESS_COUNTRY);

                    // If still empty, fallback to Other address
                    if (string.IsNullOrWhiteSpace(street))
                        street = GetProp(message, Aspose.Email.Mapi.MapiPropertyTag.PR_OTHER_ADDRESS_STREET);
                    if (string.IsNullOrWhiteSpace(city))
                        city = GetProp(message, Aspose.Email.Mapi.MapiPropertyTag.PR_OTHER_ADDRESS_CITY);
                    if (string.IsNullOrWhiteSpace(postal))
                        postal = GetProp(message, Aspose.Email.Mapi.MapiPropertyTag.PR_OTHER_ADDRESS_POSTAL_CODE);
                    if (string.IsNullOrWhiteSpace(country))
                        country = GetProp(message, Aspose.Email.Mapi.MapiPropertyTag.PR_OTHER_ADDRESS_COUNTRY);

                    // Only the outer separators are trimmed. Street "Main St" with the rest blank
                    // gives "Main St". A blank street and postal code with city "Oslo" and a
                    // country set give "Oslo, , " followed by the country, because inner empty
                    // parts keep their commas.
                    address = $"{street}, {city}, {postal}, {country}"
                        .Trim(' ', ',');

                    if (string.IsNullOrWhiteSpace(address))
                        address = "-";
                }
            }
            catch
            {
                // keep defaults
            }

            // The rows are added bottom-up: Mobile is added first, so it ends up lowest, below
            // Phone and Email. The heading and divider come last, so they sit on top.
            AddRow(panelContact, "Mobile", mobile);
            AddRow(panelContact, "Phone", phone);
            AddRow(panelContact, "Email", email);
            AddSection(panelContact, "Contact");
            AddDivider(panelContact);

            AddRow(panelOther, "Business Address", address);
            AddRow(panelOther, "IM", im);
            AddRow(panelOther, "Work Fax", fax);
            AddRow(panelOther, "Home", home);
            AddSection(panelOther, "Home");
            AddDivider(panelOther);

            AddRow(panelWork, "Company", company);
            AddRow(panelWork, "Title", title);
            AddSection(panelWork, "Work");
            AddDivider(panelWork);

            // The notes text box is added before its heading, so the heading and divider appear
            // above it.
            AddNotes(panelNotes, notes);
            AddSection(panelNotes, "Notes");
            AddDivider(panelNotes);
        }

        /// <summary>
        /// Returns "" when the tag is missing or reading it throws. Callers still test with
        /// IsNullOrWhiteSpace, since GetString itself may return null.
        /// </summary>
        private string GetProp(Aspose.Email.Mapi.MapiMessage msg, long tag)
        {
            try
            {
                return msg.Properties.ContainsKey(tag)
                    ? msg.Properties[tag].GetString()
                    : "";
            }
            catch
            {
                return "";
            }
        }

        /// <summary>
        /// Each row is a 28-pixel docked panel. The grey caption is fixed at 120 wide at x=10, and
        /// the value auto-sizes from x=140, so captions longer than 120 pixels are clipped.
        /// </summary>
        private void AddRow(Panel parent, string label, string value)
        {
            if (string.IsNullOrWhiteSpace(value))
                value = "-";

            Panel row = new Panel();
            row.Height = 28;
            row.Dock = DockStyle.Top;

            Label l = new Label();
            l.Text = label;
            l.Width = 120;
            l.ForeColor = Color.Gray;
            l.Location = new Point(10, 6);

            Label v = new Label();
            v.Text = value;
            v.AutoSize = true;
            v.Location = new Point(140, 6);

            row.Controls.Add(l);
            row.Controls.Add(v);

            parent.Controls.Add(row);
        }

        /// <summary>
        /// The heading docks to Top with padding that provides the spacing between sections. A null
        /// title becomes an empty heading.
        /// </summary>
        private void AddSection(Panel parent, string title)
        {
            Label l = new Label();
            l.Text = title ?? "";
            l.AutoSize = true;            
            l.Font = m_sectionFont;
            l.ForeColor = Color.Black;
            
            l.Dock = DockStyle.Top;
            l.Padding = new Padding(10, 10, 0, 5);
            
            parent.Controls.Add(l);
        }        

        /// <summary>
        /// A 1-pixel light grey strip. It is added after the heading, so it sits above it as the
        /// separator between sections.
        /// </summary>
        private void AddDivider(Panel parent)
        {
            Panel line = new Panel();
            line.Height = 1;
            line.Dock = DockStyle.Top;
            line.BackColor = Color.LightGray;

            parent.Controls.Add(line);
        }

        /// <summary>
        /// The notes box is read-only, borderless and fixed at 120 pixels high, so longer text
        /// stays inside that height.
        /// </summary>
        private void AddNotes(Panel parent, string text)
        {
            if (string.IsNullOrWhiteSpace(text))
                text = "-";

            TextBox tb = new TextBox();
            tb.Multiline = true;
            tb.ReadOnly = true;
            tb.BorderStyle = BorderStyle.None;
            tb.BackColor = Color.White;
            tb.Dock = DockStyle.Top;
            tb.Height = 120;
            tb.Text = text;

            parent.Controls.Add(tb);
        }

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
            // The section font is created by this control rather than by the designer container,
            // so it is disposed separately, and only on the managed path.
            if (disposing)
                m_sectionFont.Dispose();
            base.Dispose(disposing);
        }

        #region Component Designer generated code

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            panel1 = new Panel();
            panel3 = new Panel();
            panel5 = new Panel();
            panel7 = new Panel();
            panelNotes = new Panel();
            panelWork = new Panel();
            panelContact = new Panel();
            panelHeader = new Panel();
            lblHeaderName = new Label();
            panelOther = new Panel();
            panel1.SuspendLayout();
            panel3.SuspendLayout();
            panel5.SuspendLayout();
            panel7.SuspendLayout();
            panelHeader.SuspendLayout();
            SuspendLayout();
            // 
            // panel1
            // 
            panel1.Controls.Add(panel3);
            panel1.Controls.Add(panelHeader);
            panel1.Dock = DockStyle.Fill;
            panel1.Location = new Point(0, 0);
            panel1.Name = "panel1";
            panel1.Size = new Size(729, 768);
            panel1.TabIndex = 0;
            // 
            // panel3
            // 
            panel3.Controls.Add(panel5);
            panel3.Controls.Add(panelContact);
            panel3.Dock = DockStyle.Fill;
            panel3.Location = new Point(0, 65);
            panel3.Name = "panel3";
            panel3.Size = new Size(729, 703);
            panel3.TabIndex = 1;
            // 
            // panel5
            // 
            panel5.Controls.Add(panel7);
            panel5.Controls.Add(panelOther);
            panel5.Dock = DockStyle.Fill;
            panel5.Location = new Point(0, 154);
            panel5.Name = "panel5";
            panel5.Size = new Size(729, 549);
            panel5.TabIndex = 1;
            // 
            // panel7
            // 
            panel7.Controls.Add(panelNotes);
            panel7.Controls.Add(panelWork);
            panel7.Dock = DockStyle.Fill;
            panel7.Location = new Point(0, 154);
            panel7.Name = "panel7";
            panel7.Size = new Size(729, 395);
            panel7.TabIndex = 1;
            // 
            // panelNotes
            // 
            panelNotes.Dock = DockStyle.Fill;
            panelNotes.Location = new Point(0, 103);
            panelNotes.Name = "panelNotes";
            panelNotes.Size = new Size(729, 292);
            panelNotes.TabIndex = 1;
            // 
            // panelWork
            // 
            panelWork.Dock = DockStyle.Top;
            panelWork.Location = new Point(0, 0);
            panelWork.Name = "panelWork";
            panelWork.Size = new Size(729, 103);
            panelWork.TabIndex = 0;
            // 
            // panelContact
            // 
            panelContact.Dock = DockStyle.Top;
            panelContact.Location = new Point(0, 0);
            panelContact.Name = "panelContact";
            panelContact.Size = new Size(729, 154);
            panelContact.TabIndex = 0;
            // 
            // panelHeader
            // 
            panelHeader.BorderStyle = BorderStyle.FixedSingle;
            panelHeader.Controls.Add(lblHeaderName);
            panelHeader.Dock = DockStyle.Top;
            panelHeader.Font = new Font("Segoe UI", 14.25F, FontStyle.Bold, GraphicsUnit.Point, 0);
            panelHeader.Location = new Point(0, 0);
            panelHeader.Name = "panelHeader";
            panelHeader.Size = new Size(729, 65);
            panelHeader.TabIndex = 0;
            // 
            // lblHeaderName
            // 
            lblHeaderName.AutoSize = true;
            lblHeaderName.Location = new Point(23, 20);
            lblHeaderName.Name = "lblHeaderName";
            lblHeaderName.Size = new Size(17, 25);
            lblHeaderName.TabIndex = 0;
            lblHeaderName.Text = ".";
            // 
            // panelOther
            // 
            panelOther.Dock = DockStyle.Top;
            panelOther.Location = new Point(0, 0);
            panelOther.Name = "panelOther";
            panelOther.Size = new Size(729, 154);
            panelOther.TabIndex = 0;
            // 
            // ContactDetails
            // 
            AutoScaleDimensions = new SizeF(6F, 13F);
            AutoScaleMode = AutoScaleMode.Font;
            Controls.Add(panel1);
            Name = "ContactDetails";
            Size = new Size(729, 768);
            panel1.ResumeLayout(false);
            panel3.ResumeLayout(false);
            panel5.ResumeLayout(false);
            panel7.ResumeLayout(false);
            panelHeader.ResumeLayout(false);
            panelHeader.PerformLayout();
            ResumeLayout(false);
        }

        #endregion
    }
}
