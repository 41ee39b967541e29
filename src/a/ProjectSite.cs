namespace a
{
    internal sealed class ProjectSite
    {
    }
}
