namespace a
{
    internal sealed class FunctionInfoLineSite
    {
    }
}
