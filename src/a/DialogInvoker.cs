namespace a
{
    internal sealed class DialogInvoker
    {
        internal static T ChangeCommand<T>(System.Collections.Generic.IEnumerator<T> enumerator) => enumerator.Current;
    }
}
