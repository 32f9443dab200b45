/*
 * Read-only static values that identify the tool and its licensing module, plus its welcome text,
 * product links and demo limit, for other code to read.
 */
namespace JalvoVik
{
    public class CToolDetails
    {
        public static string ToolTitle { get; } = "SelneNor";
        public static string LicenseToolName { get; } = "SelneNor";
        /// <summary>
        /// Tool and module ids are fixed numbers, and the code here does not explain their meaning.
        /// </summary>
        public static int ToolId { get; } = 48;

        public static string LicenseModuleName { get; } = "SelneNor";
        public static int ModuleId { get; } = 52;

        public static string FileName { get; } = "";
        public static string WelcomeToolName1 { get; } = "Welcome to ";
        public static string WelcomeToolName2 { get; } = "SelneNor";

        public static string ToolHomeLink { get; } = "https://www.toolvendor.example/products/outlook-attachment-extractor";
        public static string ToolBuyLink { get; } = "https://www.toolvendor.example/products/outlook-attachment-extractor/buy-online";

        public static int DemoLimit { get; } = 25;
    }
}
