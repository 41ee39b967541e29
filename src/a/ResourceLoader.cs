namespace a
{
    internal sealed class ResourceLoader
    {
        internal static bool ChangeCommand(ipbe.presenter.DVMTagAttribute t1, ipbe.presenter.DVMTagAttribute t2) => t1 != t2;

        internal static byte[] DetachTextFile(System.IO.MemoryStream stream) => stream.ToArray();
    }
}
