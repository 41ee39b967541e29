namespace a
{
    internal sealed class VectorOptionsWindowAttribute
    {
    }
}
