namespace a
{
    internal sealed class ProjectSiteLineSite
    {
        internal static string ChangeCommand(System.Xml.Linq.XElement element, System.Xml.Linq.XNamespace ns) => element.GetPrefixOfNamespace(ns);
    }
}
