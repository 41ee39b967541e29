namespace a
{
    internal sealed class ReferenceDesignerLineSite
    {
    }
}
