namespace ICSharpCode.TextEditor.Tools
{
    internal sealed class VectorType
    {
        internal static System.Drawing.Imaging.ImageFormat ChangeCommand() => System.Drawing.Imaging.ImageFormat.Png;
    }
}
