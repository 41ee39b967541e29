namespace a
{
    internal sealed class ProjectScopeLineSite
    {
    }
}
