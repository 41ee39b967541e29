namespace a
{
    internal sealed class MethodAttributeLineSite
    {
    }
}
