namespace iPhoneBackupExtractor
{
    internal sealed class SymbolFactoryLineSite
    {
    }
}
