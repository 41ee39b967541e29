namespace iPhoneBackupExtractor
{
    internal sealed class PackageOptionsLineSite
    {
        internal static void ChangeCommand<T>(System.Collections.Generic.List<T> list, T item) => list.Add(item);
    }
}
