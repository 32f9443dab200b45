/*
 * Carries the attachment extraction choices to the progress window: item kinds, destination, and
 * optional date, file type and size filters. The type and size texts default to the choices that
 * let everything through.
 */
using System;
using System.Collections.Generic;

namespace JalvoVik
{
    public class CExportOptions
    {
        public List<EnumItemCategory> SelectedItemTypes { get; set; } = new List<EnumItemCategory>();
        public string DestinationPath { get; set; } = "";
        public bool IsNetworkDestination { get; set; }
        public bool IsDateFilterApplied { get; set; }
        public DateTime FilterStartDate { get; set; }
        public DateTime FilterEndDate { get; set; }
        public bool IsAttachmentFilterApplied { get; set; }
        public string AttachmentFileType { get; set; } = "All Files";
        public string AttachmentFileSize { get; set; } = "All Sizes";
    }
}
