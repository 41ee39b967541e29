namespace a
{
    internal sealed class ProjectStreamWindowAttribute
    {
    }
}
