namespace a
{
    internal sealed class ToolboxConverterWindowAttribute
    {
        internal static System.IO.DirectoryInfo ChangeCommand(string path) => System.IO.Directory.GetParent(path);
    }
}
