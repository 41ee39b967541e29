namespace a
{
    internal sealed class AssistantListWindowAttribute
    {
        internal static int ChangeCommand(System.Security.Cryptography.ICryptoTransform transform) => transform.InputBlockSize;
    }
}
