namespace a
{
    internal sealed class ReferenceAttributeWindowAttribute
    {
    }
}
