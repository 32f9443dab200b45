/*
 * Carries the address export choices to the gathering step. They cover which item kinds and which
 * mail fields to read, an optional date range taken as whole days, and the output format, CSV by
 * default. They also set whether to write one file per folder and where to save.
 */
using System;

namespace JalvoVik.HelperClasses
{
    public class CMailAddressExportOptions
    {
        public bool IsEmailAddressesExport { get; set; }

        public bool ExportMail { get; set; }
        public bool ExportContacts { get; set; }
        public bool ExportCalendar { get; set; }
        public bool ExportTasks { get; set; }
        public bool ExportJournal { get; set; }

        public bool ExportFrom { get; set; }
        public bool ExportTo { get; set; }
        public bool ExportCc { get; set; }
        public bool ExportBcc { get; set; }

        public bool EnableDateFilter { get; set; }
        public DateTime FromDate { get; set; }
        public DateTime ToDate { get; set; }

        public ExportFormat SaveAs { get; set; } = ExportFormat.CSV;
        public bool MaintainFolderHierarchy { get; set; }
        public bool IsNetworkDestination { get; set; }
        public string DestinationPath { get; set; } = "";
    }
}
