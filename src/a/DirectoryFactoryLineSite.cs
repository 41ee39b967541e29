namespace a
{
    internal sealed class DirectoryFactoryLineSite
    {
    }
}
