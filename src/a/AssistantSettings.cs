namespace a
{
    internal sealed class AssistantSettings
    {
        internal static System.Drawing.Image ChangeCommand() => global::a.MemoryTree.blank_blue16;
    }
}
