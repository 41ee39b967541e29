namespace a
{
    internal sealed class ViewQueueLineSite
    {
        internal static System.Collections.Generic.List<ipbe.presenter.SQL.WhatsAppMessage> ChangeCommand() => new System.Collections.Generic.List<ipbe.presenter.SQL.WhatsAppMessage>();
    }
}
