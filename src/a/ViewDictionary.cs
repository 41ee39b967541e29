namespace a
{
    internal sealed class ViewDictionary
    {
        internal static string ChangeCommand() => System.Windows.Forms.Application.ProductName;
    }
}
