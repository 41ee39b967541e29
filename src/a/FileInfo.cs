namespace a
{
    internal sealed class FileInfo
    {
        internal static void ChangeCommand(System.Windows.Forms.LinkLabel linkLabel, System.Drawing.Color color) => linkLabel.LinkColor = color;
    }
}
