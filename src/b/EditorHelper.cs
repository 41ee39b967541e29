namespace b
{
    internal sealed class EditorHelper
    {
        internal static string DetachTextFile(string format, object[] args) => string.Format(format, args);
    }
}
