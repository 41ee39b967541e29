namespace a
{
    internal sealed class Registry
    {
    }
}
