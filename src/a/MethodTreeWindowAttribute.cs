namespace a
{
    internal sealed class MethodTreeWindowAttribute
    {
    }
}
