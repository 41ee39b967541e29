namespace iPhoneManager
{
    internal sealed class DeviceFactoryLineSite
    {
        internal static void ChangeCommand(System.Collections.Hashtable table, object key, object value) => table[key] = value;
    }
}
