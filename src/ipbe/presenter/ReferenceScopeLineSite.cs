namespace ipbe.presenter
{
    internal sealed class ReferenceScopeLineSite
    {
        internal static void ChangeCommand(System.Runtime.Remoting.Channels.IChannel channel, bool ensureSecurity) => System.Runtime.Remoting.Channels.ChannelServices.RegisterChannel(channel, ensureSecurity);
    }
}
