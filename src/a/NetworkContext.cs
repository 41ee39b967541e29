namespace a
{
    internal sealed class NetworkContext
    {
        internal static System.Drawing.Font ChangeCommand(string family, float size) => new System.Drawing.Font(family, size);
    }
}
