namespace a
{
    internal sealed class DeviceFactoryWindowAttribute
    {
        internal static global::a.MemoryCollection ChangeCommand(global::a.AspectScope scope) => scope.activationView;
    }
}
