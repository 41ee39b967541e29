namespace a
{
    internal sealed class WindowLayout
    {
        internal static System.Threading.Thread ChangeCommand(System.Threading.ParameterizedThreadStart start) => new System.Threading.Thread(start);
    }
}
