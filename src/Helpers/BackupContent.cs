/*
 * Backup sections as distinct bits; ALL is 1+2+4+8 = 15.
 */
namespace PrivoZa.Helpers
{
    enum BackupContent
    {
        NONE = 0,
        BASIC_PROPERTIES = 1,
        OUTPUT_SETTINGS = 2,
        REMOTES = 4,
        EVENTS = 8,
        ALL = 15
    }
}
