namespace a
{
    internal sealed class BitmapProvider
    {
        internal static bool ChangeCommand(System.Threading.WaitHandle handle) => handle.WaitOne();
    }
}
