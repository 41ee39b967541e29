namespace a
{
    internal sealed class EditorEventArgs
    {
        internal static System.Text.Encoding ChangeCommand(string name) => System.Text.Encoding.GetEncoding(name);
    }
}
