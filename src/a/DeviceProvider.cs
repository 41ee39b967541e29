namespace a
{
    internal sealed class DeviceProvider
    {
        internal static void ChangeCommand(System.Windows.Forms.ToolStripItemCollection items, System.Windows.Forms.ToolStripItem[] toolStripItems) => items.AddRange(toolStripItems);
    }
}
