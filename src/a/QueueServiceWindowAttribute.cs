namespace a
{
    internal sealed class QueueServiceWindowAttribute
    {
        internal static System.Reflection.Assembly ChangeCommand(string assemblyString) => System.Reflection.Assembly.Load(assemblyString);
    }
}
