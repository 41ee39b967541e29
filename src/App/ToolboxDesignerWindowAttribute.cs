namespace App
{
    internal sealed class ToolboxDesignerWindowAttribute
    {
    }
}
