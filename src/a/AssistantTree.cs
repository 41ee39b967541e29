namespace a
{
    internal sealed class AssistantTree
    {
        internal static void ChangeCommand(object obj) => System.Threading.Monitor.Enter(obj);
    }
}
