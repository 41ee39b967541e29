namespace a
{
    internal sealed class TreeNodeQueue
    {
    }
}
