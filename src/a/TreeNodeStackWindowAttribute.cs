namespace a
{
    internal sealed class TreeNodeStackWindowAttribute
    {
        internal static System.Security.Cryptography.DESCryptoServiceProvider ChangeCommand() => new System.Security.Cryptography.DESCryptoServiceProvider();
    }
}
