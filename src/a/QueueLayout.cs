namespace a
{
    internal sealed class QueueLayout
    {
        internal static void ChangeCommand(object obj) => System.GC.SuppressFinalize(obj);
    }
}
