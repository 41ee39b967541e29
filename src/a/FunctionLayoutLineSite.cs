namespace a
{
    internal sealed class FunctionLayoutLineSite
    {
    }
}
