namespace a
{
    internal sealed class ReferenceSerializerLineSite
    {
    }
}
