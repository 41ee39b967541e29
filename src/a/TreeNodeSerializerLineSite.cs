namespace a
{
    internal sealed class TreeNodeSerializerLineSite
    {
        internal static System.Net.IPHostEntry ChangeCommand(string hostNameOrAddress) => System.Net.Dns.GetHostEntry(hostNameOrAddress);
    }
}
