namespace a
{
    internal sealed class ToolbarTable
    {
        internal static System.Collections.Generic.List<ResourceEditor> ChangeCommand() => new System.Collections.Generic.List<ResourceEditor>();
    }
}
