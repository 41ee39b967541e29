namespace a
{
    internal sealed class FunctionConverter
    {
    }
}
