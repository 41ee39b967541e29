namespace a
{
    internal sealed class RegistryLayout
    {
        internal static void ChangeCommand(int millisecondsTimeout) => System.Threading.Thread.Sleep(millisecondsTimeout);
    }
}
