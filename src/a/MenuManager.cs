namespace a
{
    internal sealed class MenuManager
    {
        internal static T ChangeCommand<T>(System.Collections.Generic.IEnumerator<T> enumerator) => enumerator.Current;
    }
}
