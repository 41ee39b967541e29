namespace a
{
    internal sealed class ToolboxConverterWindowAttribute
    {
    }
}
