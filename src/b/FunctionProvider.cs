namespace b
{
    internal sealed class FunctionProvider
    {
    }
}
