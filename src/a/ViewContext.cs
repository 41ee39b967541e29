namespace a
{
    internal sealed class ViewContext
    {
        internal static System.Collections.Generic.Dictionary<string, global::a.DiskSite> ChangeCommand() => new System.Collections.Generic.Dictionary<string, global::a.DiskSite>();
    }
}
