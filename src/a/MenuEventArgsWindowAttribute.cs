namespace a
{
    internal sealed class MenuEventArgsWindowAttribute
    {
        internal static void ChangeCommand(System.Windows.Forms.ButtonBase button, bool value) => button.UseVisualStyleBackColor = value;
    }
}
