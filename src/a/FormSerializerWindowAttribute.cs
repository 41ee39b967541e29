namespace a
{
    internal sealed class FormSerializerWindowAttribute
    {
        internal static System.Drawing.Icon ChangeCommand(System.Drawing.Icon original, int width, int height) => new System.Drawing.Icon(original, width, height);
    }
}
