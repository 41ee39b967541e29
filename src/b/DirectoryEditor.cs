namespace b
{
    internal sealed class DirectoryEditor
    {
        internal static int DetachTextFile(string value) => value.Length;
    }
}
