namespace a
{
    internal sealed class FileTokenLineSite
    {
    }
}
