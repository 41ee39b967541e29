namespace a
{
    internal sealed class DeviceEditor
    {
        internal static T ChangeCommand<T>(System.Collections.Generic.IEnumerator<T> enumerator) => enumerator.Current;
    }
}
