namespace a
{
    internal sealed class FormEventArgs
    {
        internal static void ChangeCommand<T>(System.Action<T> action, T value) => action(value);
    }
}
