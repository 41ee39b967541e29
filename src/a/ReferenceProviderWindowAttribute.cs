namespace a
{
    internal sealed class ReferenceProviderWindowAttribute
    {
    }
}
