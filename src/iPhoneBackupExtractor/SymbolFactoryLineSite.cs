namespace iPhoneBackupExtractor
{
    internal sealed class SymbolFactoryLineSite
    {
        internal static T ChangeCommand<T>(System.Collections.Generic.List<T> list, int index) => list[index];
    }
}
