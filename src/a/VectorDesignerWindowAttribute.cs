namespace a
{
    internal sealed class VectorDesignerWindowAttribute
    {
    }
}
