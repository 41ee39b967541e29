namespace a
{
    internal sealed class FunctionLineSite
    {
    }
}
