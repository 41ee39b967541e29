namespace a
{
    internal sealed class StreamSetWindowAttribute
    {
        internal static readonly StreamSetWindowAttribute parentLock = new StreamSetWindowAttribute();
    }
}
