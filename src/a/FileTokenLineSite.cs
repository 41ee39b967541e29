namespace a
{
    internal sealed class FileTokenLineSite
    {
        internal static T ChangeCommand<T>(ref T? value) where T : struct => value.Value;
    }
}
