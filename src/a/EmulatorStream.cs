namespace a
{
    internal sealed class EmulatorStream
    {
    }
}
