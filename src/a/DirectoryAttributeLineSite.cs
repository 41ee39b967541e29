namespace a
{
    internal sealed class DirectoryAttributeLineSite
    {
    }
}
