namespace iPhoneBackupExtractor
{
    internal sealed class VectorFactoryLineSite
    {
    }
}
