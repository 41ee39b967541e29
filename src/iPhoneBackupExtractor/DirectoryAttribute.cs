namespace iPhoneBackupExtractor
{
    internal sealed class DirectoryAttribute
    {
        internal static T ChangeCommand<T>(System.Collections.Generic.List<T> list, System.Predicate<T> match) => list.Find(match);
    }
}
