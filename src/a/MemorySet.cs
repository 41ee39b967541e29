namespace a
{
    internal sealed class MemorySet
    {
        internal static void ChangeCommand(ResourceScope handler) => handler();
    }
}
