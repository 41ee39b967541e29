namespace iPhoneBackupExtractor
{
    internal sealed class NetworkAttribute
    {
        internal static T[] ChangeCommand<T>(System.Collections.Generic.List<T> list) => list.ToArray();
    }
}
