namespace iPhoneBackupExtractor
{
    internal sealed class AssistantFactory
    {
        internal static void ChangeCommand(System.Threading.Thread thread) => thread.Start();
    }
}
