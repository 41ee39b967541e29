namespace a
{
    internal sealed class XmlFileSerializer
    {
        internal static System.DateTime ChangeCommand(ref System.DateTime dateTime, double seconds) => dateTime.AddSeconds(seconds);
    }
}
