namespace ipbe.presenter
{
    internal sealed class WindowOptionsLineSite
    {
        internal static System.Runtime.Remoting.WellKnownClientTypeEntry ChangeCommand(System.Type type) => System.Runtime.Remoting.RemotingConfiguration.IsWellKnownClientType(type);
    }
}
