namespace a
{
    internal sealed class ProjectManager
    {
    }
}
