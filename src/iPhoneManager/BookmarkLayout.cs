namespace iPhoneManager
{
    internal sealed class BookmarkLayout
    {
        internal static byte[] ChangeCommand(System.IO.BinaryReader reader, int count) => reader.ReadBytes(count);
    }
}
