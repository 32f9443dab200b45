/*
 * A plain data row of eight string fields, each defaulting to empty. Its names suggest email
 * parties and item kinds for export.
 */
using System.Threading.Tasks;

namespace JalvoVik
{
    public class EmailExportRow
    {
        public string From = "";
        public string To = "";
        public string Cc = "";
        public string Bcc = "";
        public string Contact = "";
        public string Calendar = "";
        public string Task = "";
        public string Journal = "";
    }
}
