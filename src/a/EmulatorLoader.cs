namespace a
{
    internal sealed class EmulatorLoader
    {
        internal static System.NotSupportedException ChangeCommand(string message) => new System.NotSupportedException(message);
    }
}
