namespace a
{
    internal sealed class AssistantStackWindowAttribute
    {
        internal static System.Drawing.FontFamily ChangeCommand(System.Drawing.Font font) => font.FontFamily;
    }
}
