namespace a
{
    internal sealed class MethodLoader
    {
    }
}
