namespace a
{
    internal sealed class DirectoryDesigner
    {
    }
}
