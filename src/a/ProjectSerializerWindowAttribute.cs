namespace a
{
    internal sealed class ProjectSerializerWindowAttribute
    {
    }
}
