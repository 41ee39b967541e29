namespace a
{
    internal sealed class ProjectScopeWindowAttribute
    {
    }
}
