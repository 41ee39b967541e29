namespace a
{
    internal sealed class FileToken
    {
    }
}
