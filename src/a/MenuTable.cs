namespace a
{
    internal sealed class MenuTable
    {
        internal static System.Text.StringBuilder ChangeCommand(System.Text.StringBuilder builder, string value) => builder.Append(value);
    }
}
