namespace a
{
    internal sealed class ProjectToken
    {
    }
}
