/*
 * Declares the warning level; DebugPrint writes its name as the trace category, giving "Warning:
 * ...".
 */
namespace Common
{
    public enum WarningLevel
    {
        Warning
    }
}
