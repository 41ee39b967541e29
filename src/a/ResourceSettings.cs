namespace a
{
    internal sealed class ResourceSettings
    {
        internal static System.Drawing.Font ChangeCommand(string familyName, float emSize, System.Drawing.FontStyle style, System.Drawing.GraphicsUnit unit, byte gdiCharSet) => new System.Drawing.Font(familyName, emSize, style, unit, gdiCharSet);
    }
}
