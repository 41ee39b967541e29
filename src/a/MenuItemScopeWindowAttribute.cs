namespace a
{
    internal sealed class MenuItemScopeWindowAttribute
    {
        internal static int ChangeCommand(System.Security.Cryptography.ICryptoTransform transform) => transform.OutputBlockSize;
    }
}
