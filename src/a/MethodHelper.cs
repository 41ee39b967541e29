namespace a
{
    internal sealed class MethodHelper
    {
    }
}
