namespace a
{
    /// <summary>
    /// A lock handed out by ProjectTable.ChangeOutline (ToolbarDictionary): ChangeCommand takes it,
    /// AddAspect releases it, EditTreeNode waits for its holder while keeping the interface alive.
    /// </summary>
    public interface AssemblyTable
    {
        void ChangeCommand();
        void AddAspect();
        void EditTreeNode(int timeout, int pause);
    }
}
