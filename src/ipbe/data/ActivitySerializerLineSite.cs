namespace ipbe.data
{
    internal sealed class ActivitySerializerLineSite
    {
        internal static readonly ActivitySerializerLineSite parentLock;
    }
}
