namespace a
{
    internal sealed class AssistantTable
    {
        internal static System.Drawing.Image ChangeCommand() => MemoryTree.lock16;
    }
}
