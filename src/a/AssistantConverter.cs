namespace a
{
    internal sealed class AssistantConverter
    {
        internal static void ChangeCommand(object obj, ref bool lockTaken) => System.Threading.Monitor.Enter(obj, ref lockTaken);
    }
}
