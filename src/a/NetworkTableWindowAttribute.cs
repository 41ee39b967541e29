namespace a
{
    internal sealed class NetworkTableWindowAttribute
    {
        internal static System.Windows.Forms.TableLayoutRowStyleCollection ChangeCommand(System.Windows.Forms.TableLayoutPanel panel) => panel.RowStyles;
    }
}
