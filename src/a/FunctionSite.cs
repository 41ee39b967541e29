namespace a
{
    internal sealed class FunctionSite
    {
        internal static void ChangeCommand(NetworkStream callback) => callback();
    }
}
