namespace a
{
    internal sealed class EditorDesigner
    {
    }
}
