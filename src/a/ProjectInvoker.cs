namespace a
{
    internal sealed class ProjectInvoker
    {
    }
}
