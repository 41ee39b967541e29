namespace a
{
    internal sealed class QueueFactoryLineSite
    {
        internal static void ChangeCommand(System.Net.WebClient webClient, bool value) => webClient.UseDefaultCredentials = value;
    }
}
