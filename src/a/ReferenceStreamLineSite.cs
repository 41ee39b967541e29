namespace a
{
    internal sealed class ReferenceStreamLineSite
    {
    }
}
