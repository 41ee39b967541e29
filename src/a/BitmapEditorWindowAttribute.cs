namespace a
{
    internal sealed class BitmapEditorWindowAttribute
    {
    }
}
