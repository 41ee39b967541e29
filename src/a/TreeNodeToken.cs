namespace a
{
    internal sealed class TreeNodeToken
    {
    }
}
