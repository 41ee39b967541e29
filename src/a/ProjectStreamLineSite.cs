namespace a
{
    internal sealed class ProjectStreamLineSite
    {
    }
}
