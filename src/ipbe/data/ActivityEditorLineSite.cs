/*
 * Narrows a long to int via Convert.ToInt32; a value such as 3000000000 throws OverflowException.
 */
namespace ipbe.data
{
    internal sealed class ActivityEditorLineSite
    {
        internal static readonly ActivityEditorLineSite parentLock;

        internal static int ChangeCommand(long value) => System.Convert.ToInt32(value);
    }
}
