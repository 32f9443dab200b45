/*
 * Address export file format; OUTLOOKNATIVECSV writes one display name and address row per
 * address.
 */
namespace JalvoVik.HelperClasses
{
    public enum ExportFormat
    {
        CSV,
        XLSX,
        OUTLOOKNATIVECSV
    }
}
