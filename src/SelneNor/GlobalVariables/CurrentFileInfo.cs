using Aspose.Cells;
using Lib;

namespace JalvoVik
{
    public class CurrentFileInfo
    {
        public static string CurrentFileName { get; set; } = string.Empty;
    }
}
