namespace a
{
    internal sealed class ReferenceConverter
    {
    }
}
