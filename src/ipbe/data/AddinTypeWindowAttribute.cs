namespace ipbe.data
{
	internal sealed class AddinTypeWindowAttribute
	{
        protected internal static readonly AddinTypeWindowAttribute parentLock;
    }
}
