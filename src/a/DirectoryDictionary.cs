namespace a
{
    internal sealed class DirectoryDictionary
    {
    }
}
