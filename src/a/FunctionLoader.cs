namespace a
{
    internal sealed class FunctionLoader
    {
    }
}
