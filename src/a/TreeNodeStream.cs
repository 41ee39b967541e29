namespace a
{
    internal sealed class TreeNodeStream
    {
        internal static System.Collections.Generic.List<string> ChangeCommand() => new System.Collections.Generic.List<string>();
    }
}
