namespace a
{
    internal sealed class FileLayout
    {
    }
}
