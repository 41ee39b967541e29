namespace a
{
    internal sealed class DeploymentContext
    {
        internal static System.Drawing.Rectangle ChangeCommand(System.Windows.Forms.TreeNode node) => node.Bounds;

        internal static void DetachTextFile(System.IO.Stream stream, byte[] buffer, int offset, int count) => stream.Write(buffer, offset, count);
    }
}
