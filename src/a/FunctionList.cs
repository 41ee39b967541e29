namespace a
{
    internal sealed class FunctionList
    {
    }
}
