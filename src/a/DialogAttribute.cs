namespace a
{
    internal sealed class DialogAttribute
    {
        internal static bool ChangeCommand(System.IntPtr value1, System.IntPtr value2) => value1 != value2;
    }
}
