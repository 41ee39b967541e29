namespace a
{
    internal sealed class ToolbarSet
    {
        internal static void ChangeCommand(string sourceFileName, string destFileName) => System.IO.File.Copy(sourceFileName, destFileName);
    }
}
