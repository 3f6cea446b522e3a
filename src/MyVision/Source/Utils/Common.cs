/*
 * Enums shared across the program for log severity and kinds of dictionary change.
 */
namespace MyVision
{
    public enum LogInfoType
    {
        INFO,
        WARN,
        PASS,
        ERROR,
        NOSHOW
    }
    public enum DictionaryChangeType
    {
        Added, Removed, Renamed, Updated
    }
}
