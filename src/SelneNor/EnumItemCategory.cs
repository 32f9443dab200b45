/*
 * Item kinds to take attachments from; ALL takes every item class.
 */
namespace JalvoVik
{
    public enum EnumItemCategory
    {
        ALL,
        MAIL,
        CONTACT,
        CALENDAR,
        TASK,
        JOURNAL
    }
}
