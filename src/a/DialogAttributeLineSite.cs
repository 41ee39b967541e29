namespace a
{
    internal sealed class DialogAttributeLineSite
    {
    }
}
