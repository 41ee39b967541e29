namespace a
{
    internal sealed class SymbolEditorWindowAttribute
    {
        protected internal static readonly SymbolEditorWindowAttribute parentLock = new SymbolEditorWindowAttribute();
    }
}
