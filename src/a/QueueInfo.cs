namespace a
{
    internal sealed class QueueInfo
    {
        internal static System.Text.StringBuilder ChangeCommand(int capacity) => new System.Text.StringBuilder(capacity);
    }
}
