namespace iPhoneBackupExtractor
{
    internal sealed class FileCollectionLineSite
    {
        internal static T[] ChangeCommand<T>(System.Collections.Generic.List<T> list) => list.ToArray();
    }
}
