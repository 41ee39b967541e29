namespace a
{
    internal sealed class FunctionHelperWindowAttribute
    {
    }
}
