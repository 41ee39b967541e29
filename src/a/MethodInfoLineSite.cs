namespace a
{
    internal sealed class MethodInfoLineSite
    {
    }
}
