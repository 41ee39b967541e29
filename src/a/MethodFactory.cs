namespace a
{
    internal sealed class MethodFactory
    {
    }
}
