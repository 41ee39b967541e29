namespace a
{
    internal sealed class ProjectLoader
    {
    }
}
