namespace a
{
    internal sealed class MethodProvider
    {
    }
}
