namespace iPhoneManager
{
    internal sealed class ReferenceService
    {
        internal static System.Text.Encoding ChangeCommand() => System.Text.Encoding.Unicode;
    }
}
