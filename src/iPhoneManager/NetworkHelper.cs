namespace iPhoneManager
{
    internal sealed class NetworkHelper
    {
        internal static bool ChangeCommand<T>(System.Predicate<T> match, T obj) => match(obj);
    }
}
