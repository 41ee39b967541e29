namespace a
{
    internal sealed class ToolbarFactoryWindowAttribute
    {
    }
}
