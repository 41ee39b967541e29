namespace a
{
    internal sealed class FunctionContext
    {
    }
}
