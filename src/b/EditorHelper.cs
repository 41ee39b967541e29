namespace b
{
    internal sealed class EditorHelper
    {
    }
}
