namespace a
{
    internal sealed class AssemblyFactory
    {
        internal static char[] ChangeCommand() => System.IO.Path.GetInvalidFileNameChars();
    }
}
