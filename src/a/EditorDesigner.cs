namespace a
{
    internal sealed class EditorDesigner
    {
        internal static System.Windows.Forms.Label ChangeCommand() => new System.Windows.Forms.Label();
    }
}
