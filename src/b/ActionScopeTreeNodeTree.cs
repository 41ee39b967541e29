namespace b
{
    internal sealed class ActionScopeTreeNodeTree
    {
    }
}
