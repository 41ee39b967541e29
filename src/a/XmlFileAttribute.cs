namespace a
{
    internal sealed class XmlFileAttribute
    {
        internal static System.Threading.Timer ChangeCommand(System.Threading.TimerCallback callback, object state, int dueTime, int period) => new System.Threading.Timer(callback, state, dueTime, period);
    }
}
