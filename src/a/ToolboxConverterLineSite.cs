namespace a
{
    internal sealed class ToolboxConverterLineSite
    {
    }
}
