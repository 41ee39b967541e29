namespace a
{
    internal sealed class VectorAttribute
    {
        internal static bool ChangeCommand(string a, string b) => a == b;
    }
}
