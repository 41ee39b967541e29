namespace a
{
    internal sealed class PathOptions
    {
    }
}
