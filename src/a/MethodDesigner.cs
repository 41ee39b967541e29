namespace a
{
    internal sealed class MethodDesigner
    {
    }
}
