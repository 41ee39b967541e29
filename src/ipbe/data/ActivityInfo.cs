/*
 * Returns SystemColors.GrayText, the system color for disabled text, beside a static field.
 */
namespace ipbe.data
{
    internal sealed class ActivityInfo
    {
        internal static readonly ActivityInfo parentLock;

        internal static System.Drawing.Color ChangeCommand() => System.Drawing.SystemColors.GrayText;
    }
}
