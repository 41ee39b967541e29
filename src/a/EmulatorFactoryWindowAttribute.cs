namespace a
{
    internal sealed class EmulatorFactoryWindowAttribute
    {
        internal static int ChangeCommand(System.Type type) => System.Runtime.InteropServices.Marshal.SizeOf(type);
    }
}
