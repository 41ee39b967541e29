namespace a
{
    internal sealed class DeploymentTable
    {
        internal static long ChangeCommand(System.IO.Stream stream, long offset, System.IO.SeekOrigin origin) => stream.Seek(offset, origin);
    }
}
