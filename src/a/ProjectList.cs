namespace a
{
    internal sealed class ProjectList
    {
    }
}
