namespace a
{
    internal sealed class MethodAttributeWindowAttribute
    {
    }
}
