namespace a
{
    internal sealed class DirectoryInfo
    {
        internal static System.Windows.Forms.Padding AddAspect(System.Windows.Forms.Control control) => control.Margin;
    }
}
