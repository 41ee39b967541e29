namespace a
{
    internal sealed class ReferenceToken
    {
    }
}
