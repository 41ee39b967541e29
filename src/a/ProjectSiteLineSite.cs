namespace a
{
    internal sealed class ProjectSiteLineSite
    {
    }
}
