namespace a
{
    internal sealed class TreeNodeHelper
    {
    }
}
