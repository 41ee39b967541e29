namespace a
{
    internal sealed class ToolbarTree
    {
        internal static System.Collections.Generic.Dictionary<ipbe.presenter.DVMTagAttribute, int> ChangeCommand() => new System.Collections.Generic.Dictionary<ipbe.presenter.DVMTagAttribute, int>();
    }
}
