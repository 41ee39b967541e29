namespace a
{
    internal sealed class TemplateTree
    {
        internal static readonly TemplateTree parentLock = new TemplateTree();
    }
}
