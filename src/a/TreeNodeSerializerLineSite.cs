namespace a
{
    internal sealed class TreeNodeSerializerLineSite
    {
    }
}
