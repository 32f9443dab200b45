// Stand-in for Aspose.Email (paid licence, not served here; no served package reads PST/OST files).
// It reads a mailbox written as XML instead of a real .pst/.ost: <store> is the root folder,
// <folder name="..."> nests, <message ...> carries its MAPI properties as attributes named after
// the MapiPropertyTag constants (plus Email1..Email3 for a contact), with <recipient type="To|Cc|Bcc"
// address="..." name="..."/> and <attachment name="...">base64</attachment> children.
// Only the members that this program calls.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Reflection;
using System.Xml;
using System.Xml.Linq;
using Aspose.Email.Mapi;

namespace Aspose.Email.Storage.Pst
{
    public class PersonalStorage : IDisposable
    {
        private PersonalStorage(FolderInfo rootFolder)
        {
            RootFolder = rootFolder;
        }

        public FolderInfo RootFolder { get; }

        public static PersonalStorage FromFile(string path)
        {
            XDocument document;
            try
            {
                document = XDocument.Load(path);
            }
            catch (XmlException ex)
            {
                throw new FormatException("The file is not a mailbox that this program can read: " + ex.Message, ex);
            }

            if (document.Root.Name != "store")
                throw new FormatException("The file is not a mailbox that this program can read: its root is not <store>.");

            return new PersonalStorage(new FolderInfo(document.Root));
        }

        public MapiMessage ExtractMessage(MessageInfo messageInfo)
        {
            return new MapiMessage(messageInfo.Element);
        }

        /// <summary>
        /// Does nothing in this stub, since the whole file was read when loaded; the
        /// PersonalStorage of Aspose.Email releases the file it keeps open.
        /// </summary>
        public void Dispose()
        {
        }
    }

    public class FolderInfo
    {
        private readonly XElement m_element;

        internal FolderInfo(XElement element)
        {
            m_element = element;
        }

        public string DisplayName => (string)m_element.Attribute("name") ?? "";

        public int ContentCount => m_element.Elements("message").Count();

        public List<FolderInfo> GetSubFolders()
        {
            return m_element.Elements("folder").Select(e => new FolderInfo(e)).ToList();
        }

        public List<MessageInfo> GetContents()
        {
            return m_element.Elements("message").Select(e => new MessageInfo(e)).ToList();
        }
    }

    public class MessageInfo
    {
        internal MessageInfo(XElement element)
        {
            Element = element;
        }

        internal XElement Element { get; }

        public string Subject => (string)Element.Attribute(nameof(MapiPropertyTag.PR_SUBJECT)) ?? "";

        public string MessageClass => (string)Element.Attribute(nameof(MapiPropertyTag.PR_MESSAGE_CLASS)) ?? "";
    }
}

namespace Aspose.Email.Mapi
{
    public static class MapiPropertyTag
    {
        public const long PR_MESSAGE_CLASS = 0x001A001F;
        public const long PR_SUBJECT = 0x0037001F;
        public const long PR_SENDER_NAME = 0x0C1A001F;
        public const long PR_SENDER_EMAIL_ADDRESS = 0x0C1F001F;
        public const long PR_MESSAGE_DELIVERY_TIME = 0x0E060040;
        public const long PR_BODY = 0x1000001F;
        public const long PR_BODY_HTML = 0x1013001F;
        public const long PR_EMAIL_ADDRESS = 0x3003001F;
        public const long PR_BUSINESS_TELEPHONE_NUMBER = 0x3A08001F;
        public const long PR_HOME_TELEPHONE_NUMBER = 0x3A09001F;
        public const long PR_COMPANY_NAME = 0x3A16001F;
        public const long PR_TITLE = 0x3A17001F;
        public const long PR_MOBILE_TELEPHONE_NUMBER = 0x3A1C001F;
        public const long PR_PRIMARY_FAX_NUMBER = 0x3A23001F;
        public const long PR_BUSINESS_FAX_NUMBER = 0x3A24001F;
        public const long PR_HOME_FAX_NUMBER = 0x3A25001F;
        public const long PR_BUSINESS_ADDRESS_COUNTRY = 0x3A26001F;
        public const long PR_BUSINESS_ADDRESS_CITY = 0x3A27001F;
        public const long PR_BUSINESS_ADDRESS_STREET = 0x3A29001F;
        public const long PR_BUSINESS_ADDRESS_POSTAL_CODE = 0x3A2A001F;
        public const long PR_HOME_ADDRESS_CITY = 0x3A59001F;
        public const long PR_HOME_ADDRESS_COUNTRY = 0x3A5A001F;
        public const long PR_HOME_ADDRESS_POSTAL_CODE = 0x3A5B001F;
        public const long PR_HOME_ADDRESS_STREET = 0x3A5D001F;
        public const long PR_OTHER_ADDRESS_CITY = 0x3A5F001F;
        public const long PR_OTHER_ADDRESS_COUNTRY = 0x3A60001F;
        public const long PR_OTHER_ADDRESS_POSTAL_CODE = 0x3A61001F;
        public const long PR_OTHER_ADDRESS_STREET = 0x3A63001F;
    }

    public class MapiProperty
    {
        private readonly string m_value;

        internal MapiProperty(string value)
        {
            m_value = value;
        }

        public string GetString()
        {
            return m_value;
        }
    }

    public enum MapiRecipientType
    {
        To,
        Cc,
        Bcc
    }

    public class MapiRecipient
    {
        public string EmailAddress { get; internal set; }
        public string DisplayName { get; internal set; }
        public MapiRecipientType RecipientType { get; internal set; }
    }

    public class MapiAttachment
    {
        public string LongFileName { get; internal set; }
        public byte[] BinaryData { get; internal set; }
    }

    public class MapiMessage
    {
        private static readonly Dictionary<string, long> s_tagsByName = typeof(MapiPropertyTag)
            .GetFields(BindingFlags.Public | BindingFlags.Static)
            .ToDictionary(f => f.Name, f => (long)f.GetValue(null));

        private readonly XElement m_element;

        internal MapiMessage(XElement element)
        {
            m_element = element;
            foreach (XAttribute attribute in element.Attributes())
            {
                if (s_tagsByName.TryGetValue(attribute.Name.LocalName, out long tag))
                    Properties[tag] = new MapiProperty(attribute.Value);
            }

            Recipients = element.Elements("recipient").Select(e => new MapiRecipient
            {
                EmailAddress = (string)e.Attribute("address") ?? "",
                DisplayName = (string)e.Attribute("name") ?? "",
                RecipientType = (MapiRecipientType)Enum.Parse(typeof(MapiRecipientType), (string)e.Attribute("type"), true)
            }).ToList();

            // Every attachment is decoded from base64 here, so BinaryData is never null, unlike
            // Aspose.Email, which leaves it null for an embedded message.
            Attachments = element.Elements("attachment").Select(e => new MapiAttachment
            {
                LongFileName = (string)e.Attribute("name") ?? "",
                BinaryData = Convert.FromBase64String(e.Value.Trim())
            }).ToList();
        }

        public Dictionary<long, MapiProperty> Properties { get; } = new Dictionary<long, MapiProperty>();
        public List<MapiRecipient> Recipients { get; }
        public List<MapiAttachment> Attachments { get; }

        public string Subject => Get(MapiPropertyTag.PR_SUBJECT);
        public string Body => Get(MapiPropertyTag.PR_BODY);
        public string BodyHtml => Get(MapiPropertyTag.PR_BODY_HTML);
        public string MessageClass => Get(MapiPropertyTag.PR_MESSAGE_CLASS);
        public string SenderName => Get(MapiPropertyTag.PR_SENDER_NAME);
        public string SenderEmailAddress => Get(MapiPropertyTag.PR_SENDER_EMAIL_ADDRESS);

        public DateTime DeliveryTime
        {
            get
            {
                string value = Get(MapiPropertyTag.PR_MESSAGE_DELIVERY_TIME);
                return value == null ? DateTime.MinValue : DateTime.Parse(value, CultureInfo.InvariantCulture);
            }
        }

        internal string Get(long tag)
        {
            return Properties.TryGetValue(tag, out MapiProperty property) ? property.GetString() : null;
        }

        public object ToMapiMessageItem()
        {
            // Any class other than a contact gives null in this stub, unlike Aspose.Email, which
            // also returns item objects for notes, appointments, tasks and journal entries.
            if (MessageClass != null && MessageClass.StartsWith("IPM.Contact", StringComparison.OrdinalIgnoreCase))
                return new MapiContact(this, m_element);
            return null;
        }
    }

    public class MapiContact
    {
        internal MapiContact(MapiMessage message, XElement element)
        {
            Body = message.Body;
            BodyHtml = message.BodyHtml;
            ElectronicAddresses = new MapiContactElectronicAddressPropertySet
            {
                Email1 = Address((string)element.Attribute("Email1")),
                Email2 = Address((string)element.Attribute("Email2")),
                Email3 = Address((string)element.Attribute("Email3"))
            };
            Telephones = new MapiContactTelephonePropertySet
            {
                BusinessTelephoneNumber = message.Get(MapiPropertyTag.PR_BUSINESS_TELEPHONE_NUMBER),
                MobileTelephoneNumber = message.Get(MapiPropertyTag.PR_MOBILE_TELEPHONE_NUMBER),
                HomeTelephoneNumber = message.Get(MapiPropertyTag.PR_HOME_TELEPHONE_NUMBER)
            };
            ProfessionalInfo = new MapiContactProfessionalPropertySet
            {
                CompanyName = message.Get(MapiPropertyTag.PR_COMPANY_NAME),
                Title = message.Get(MapiPropertyTag.PR_TITLE)
            };
            var work = new MapiContactPhysicalAddress
            {
                Street = message.Get(MapiPropertyTag.PR_BUSINESS_ADDRESS_STREET),
                City = message.Get(MapiPropertyTag.PR_BUSINESS_ADDRESS_CITY),
                PostalCode = message.Get(MapiPropertyTag.PR_BUSINESS_ADDRESS_POSTAL_CODE),
                Country = message.Get(MapiPropertyTag.PR_BUSINESS_ADDRESS_COUNTRY)
            };
            bool hasWorkAddress = work.Street != null || work.City != null || work.PostalCode != null || work.Country != null;
            PhysicalAddresses = new MapiContactPhysicalAddressPropertySet { WorkAddress = hasWorkAddress ? work : null };
        }

        private static MapiContactElectronicAddress Address(string emailAddress)
        {
            return emailAddress == null ? null : new MapiContactElectronicAddress { EmailAddress = emailAddress };
        }

        public string Body { get; }
        public string BodyHtml { get; }
        public MapiContactElectronicAddressPropertySet ElectronicAddresses { get; }
        public MapiContactTelephonePropertySet Telephones { get; }
        public MapiContactProfessionalPropertySet ProfessionalInfo { get; }
        public MapiContactPhysicalAddressPropertySet PhysicalAddresses { get; }
    }

    public class MapiContactElectronicAddressPropertySet
    {
        public MapiContactElectronicAddress Email1 { get; internal set; }
        public MapiContactElectronicAddress Email2 { get; internal set; }
        public MapiContactElectronicAddress Email3 { get; internal set; }
    }

    public class MapiContactElectronicAddress
    {
        public string EmailAddress { get; internal set; }
    }

    public class MapiContactTelephonePropertySet
    {
        public string BusinessTelephoneNumber { get; internal set; }
        public string MobileTelephoneNumber { get; internal set; }
        public string HomeTelephoneNumber { get; internal set; }
    }

    public class MapiContactProfessionalPropertySet
    {
        public string CompanyName { get; internal set; }
        public string Title { get; internal set; }
    }

    public class MapiContactPhysicalAddressPropertySet
    {
        public MapiContactPhysicalAddress WorkAddress { get; internal set; }
    }

    public class MapiContactPhysicalAddress
    {
        public string Street { get; internal set; }
        public string City { get; internal set; }
        public string PostalCode { get; internal set; }
        public string Country { get; internal set; }
    }
}
