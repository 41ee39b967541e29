namespace a
{
    internal sealed class ReferenceAttributeLineSite
    {
    }
}
