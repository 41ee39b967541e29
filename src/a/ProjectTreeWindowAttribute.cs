namespace a
{
    internal sealed class ProjectTreeWindowAttribute
    {
    }
}
