namespace a
{
    internal sealed class AssistantDesignerWindowAttribute
    {
        internal static System.Drawing.Drawing2D.LinearGradientBrush ChangeCommand(System.Drawing.Point point1, System.Drawing.Point point2, System.Drawing.Color color1, System.Drawing.Color color2) => new System.Drawing.Drawing2D.LinearGradientBrush(point1, point2, color1, color2);
    }
}
