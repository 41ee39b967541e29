namespace a
{
    internal sealed class MethodCollection
    {
    }
}
