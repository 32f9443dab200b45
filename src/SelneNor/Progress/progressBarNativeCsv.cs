/*
 * Extends address export with a single list of every unique gathered address and its display name.
 * After the base walk, the hook merges all field sets into EmailDictionary under key -1 and fills
 * NativeCsvWorkbook with one row per address.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Aspose.Cells;
using Aspose.Email.Storage.Pst;
using JalvoVik.HelperClasses;
using LicenseApi;

namespace JalvoVik
{
    // Gathers the addresses as Form_progressBar does, then lays all unique ones out as Outlook's own contacts CSV.
    public class progressBarNativeCsv : Form_progressBar
    {
        public progressBarNativeCsv(PersonalStorage loadedOst, Dictionary<string, FolderNodeInfo> folderMap, CMailAddressExportOptions mailOptions,
            string ostFilePath, string destinationPath, ToolVersion toolVersion)
            : base(loadedOst, folderMap, mailOptions, ostFilePath, toolVersion)
        {
        }

        public Workbook NativeCsvWorkbook { get; private set; }

        protected override void OnAddressesGathered()
        {
            // An address found in several fields, such as both From and To, appears only once.
            var allEmails = new HashSet<string>(EmailDictionary.Values.SelectMany(emails => emails), StringComparer.OrdinalIgnoreCase);
            // Key -1 lies outside the field numbers 0 to 7, and EmailWorkbook is already built, so
            // the base lookups never see it.
            EmailDictionary[-1] = allEmails;

            NativeCsvWorkbook = new Workbook();
            Cells cells = NativeCsvWorkbook.Worksheets[0].Cells;
            cells[0, 0].PutValue("E-mail Display Name");
            cells[0, 1].PutValue("E-mail Address");
            int row = 1;
            foreach (string email in allEmails)
            {
                // Uses the first name recorded for the address, or the address itself.
                cells[row, 0].PutValue(GetDisplayName(email));
                cells[row, 1].PutValue(email);
                row++;
            }
        }
    }
}
