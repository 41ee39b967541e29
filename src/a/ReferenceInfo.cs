namespace a
{
    internal sealed class ReferenceInfo
    {
    }
}
