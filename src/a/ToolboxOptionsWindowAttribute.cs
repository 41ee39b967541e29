namespace a
{
    internal sealed class ToolboxOptionsWindowAttribute
    {
        internal static void ChangeCommand(System.IO.MemoryStream stream, int capacity) => stream.Capacity = capacity;
    }
}
