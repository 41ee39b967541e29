namespace a
{
    internal sealed class XmlFileList
    {
        internal static System.Collections.Generic.List<System.Drawing.Color> ChangeCommand() => new System.Collections.Generic.List<System.Drawing.Color>();
    }
}
