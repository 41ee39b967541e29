namespace a
{
    internal sealed class RegistryContextLineSite
    {
        internal static System.DateTime ChangeCommand(ref System.DateTime value) => value.ToLocalTime();
    }
}
