namespace a
{
    internal sealed class TreeNodeTable
    {
        internal static void ChangeCommand(string source, string destination, bool overwrite) => System.IO.File.Copy(source, destination, overwrite);
    }
}
