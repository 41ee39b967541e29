namespace a
{
    internal sealed class DirectoryScopeWindowAttribute
    {
    }
}
