namespace a
{
    internal sealed class EditorEventArgsLineSite
    {
        internal static string ChangeCommand(string path) => System.IO.Path.GetExtension(path);
    }
}
