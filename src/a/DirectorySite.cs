namespace a
{
    internal sealed class DirectorySite
    {
    }
}
