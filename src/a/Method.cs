namespace a
{
    internal sealed class Method
    {
    }
}
