namespace a
{
    internal sealed class DirectoryScopeLineSite
    {
    }
}
