namespace a
{
    internal sealed class VectorStack
    {
        internal static bool ChangeCommand(string value, string part) => value.Contains(part);
    }
}
