namespace a
{
    internal sealed class ReferenceHelperLineSite
    {
    }
}
