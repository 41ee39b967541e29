namespace a
{
    internal sealed class RegistryTree
    {
        internal static long ChangeCommand(long val1, long val2) => System.Math.Max(val1, val2);
    }
}
