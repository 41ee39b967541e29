namespace ipbe.data
{
    internal sealed class Addin
    {
        protected internal static readonly Addin parentLock;
    }
}
