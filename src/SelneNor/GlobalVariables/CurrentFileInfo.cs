/*
 * A process-wide mutable file name that any code can read or overwrite.
 */
using Aspose.Cells;

namespace JalvoVik
{
    public class CurrentFileInfo
    {
        public static string CurrentFileName { get; set; } = string.Empty;
    }
}
