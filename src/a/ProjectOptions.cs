namespace a
{
    internal sealed class ProjectOptions
    {
    }
}
