namespace a
{
    internal sealed class FunctionEventArgs
    {
    }
}
