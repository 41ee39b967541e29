namespace a
{
    internal sealed class FunctionSetLineSite
    {
    }
}
