namespace a
{
    internal sealed class ProjectService
    {
    }
}
