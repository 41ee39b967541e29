namespace a
{
    internal sealed class VectorOptionsWindowAttribute
    {
        internal static System.Management.ManagementObjectCollection ChangeCommand(System.Management.ManagementObjectSearcher searcher) => searcher.Get();
    }
}
