namespace a
{
    internal sealed class MethodTreeWindowAttribute
    {
        internal static string ChangeCommand(int value, int toBase) => System.Convert.ToString(value, toBase);
    }
}
