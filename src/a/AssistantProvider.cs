namespace a
{
    internal sealed class AssistantProvider
    {
        internal static byte[] ChangeCommand() => MemoryTree.iconVideos_png;

        internal static void DetachTextFile(System.Windows.Forms.ContainerControl control, System.Drawing.SizeF dimensions) => control.AutoScaleDimensions = dimensions;
    }
}
