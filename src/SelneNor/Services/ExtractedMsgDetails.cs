/*
 * Holds eight string fields about a message, each defaulting to empty. HasData reports whether any
 * of them carries visible text.
 */
namespace JalvoVik
{
    internal class ExtractedMsgDetails
    {
        public string From { get; set; } = "";
        public string To { get; set; } = "";
        public string Cc { get; set; } = "";
        public string Bcc { get; set; } = "";
        public string Contacts { get; set; } = "";
        public string Calendar { get; set; } = "";
        public string Tasks { get; set; } = "";
        public string Journal { get; set; } = "";

        /// <summary>
        /// True as soon as any one field has non-whitespace text. An instance left at its defaults,
        /// or with only spaces, reports false.
        /// </summary>
        public bool HasData =>
            !string.IsNullOrWhiteSpace(From) ||
            !string.IsNullOrWhiteSpace(To) ||
            !string.IsNullOrWhiteSpace(Cc) ||
            !string.IsNullOrWhiteSpace(Bcc) ||
            !string.IsNullOrWhiteSpace(Contacts) ||
            !string.IsNullOrWhiteSpace(Calendar) ||
            !string.IsNullOrWhiteSpace(Tasks) ||
            !string.IsNullOrWhiteSpace(Journal);
    }
}
