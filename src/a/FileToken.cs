namespace a
{
    internal sealed class FileToken
    {
        internal static bool ChangeCommand(ControlStack stack) => stack();
    }
}
