namespace a
{
    internal sealed class BitmapConverter
    {
        internal static System.IO.FileInfo ChangeCommand(string fileName) => new System.IO.FileInfo(fileName);
    }
}
