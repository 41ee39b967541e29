namespace a
{
    internal sealed class ReferenceSettings
    {
    }
}
