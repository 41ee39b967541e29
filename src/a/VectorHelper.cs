namespace a
{
    internal sealed class VectorHelper
    {
        internal static System.IO.MemoryStream ChangeCommand() => new System.IO.MemoryStream();
    }
}
