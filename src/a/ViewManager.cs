namespace a
{
    internal sealed class ViewManager
    {
        internal static System.Security.Cryptography.RijndaelManaged ChangeCommand() => new System.Security.Cryptography.RijndaelManaged();
    }
}
