namespace a
{
    internal sealed class AssistantSetWindowAttribute
    {
        internal static System.Xml.XmlException ChangeCommand(string message, System.Exception inner) => new System.Xml.XmlException(message, inner);
    }
}
