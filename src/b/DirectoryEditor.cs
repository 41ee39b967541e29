namespace b
{
    internal sealed class DirectoryEditor
    {
    }
}
