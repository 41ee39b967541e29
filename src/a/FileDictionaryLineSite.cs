namespace a
{
    internal sealed class FileDictionaryLineSite
    {
    }
}
