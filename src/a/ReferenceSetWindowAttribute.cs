namespace a
{
    internal sealed class ReferenceSetWindowAttribute
    {
        internal static int ChangeCommand(System.Windows.Forms.TableLayoutColumnStyleCollection styles, System.Windows.Forms.ColumnStyle columnStyle) => styles.Add(columnStyle);
    }
}
