namespace a
{
    internal sealed class FunctionSite
    {
    }
}
