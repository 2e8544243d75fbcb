/*
 * Declares the single debug level that callers pass to DebugPrint.OutputDebugString.
 */
namespace Common
{
    public enum DebugLevel
    {
        Developer
    }
}
