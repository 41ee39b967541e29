namespace a
{
    internal sealed class EditorType
    {
    }
}
