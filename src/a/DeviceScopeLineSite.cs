namespace a
{
    internal sealed class DeviceScopeLineSite
    {
        internal static void ChangeCommand(FileEditor file, bool value) => file.flattenDirectories = value;
    }
}
