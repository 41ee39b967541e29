namespace a
{
    internal sealed class MethodLayoutWindowAttribute
    {
    }
}
