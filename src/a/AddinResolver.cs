namespace a
{
    internal sealed class AddinResolver
    {
    }
}
