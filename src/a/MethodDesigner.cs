namespace a
{
    internal sealed class MethodDesigner
    {
        internal static bool ChangeCommand(System.Guid a, System.Guid b) => a == b;
    }
}
