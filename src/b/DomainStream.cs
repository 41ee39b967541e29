namespace b
{
    internal sealed class DomainStream
    {
        internal static System.DateTime DetachTextFile(ref System.DateTime date, double seconds) => date.AddSeconds(seconds);
    }
}
