namespace a
{
    internal sealed class ViewCollection
    {
        internal static System.Collections.Generic.List<global::a.DeviceSite> ChangeCommand() => new System.Collections.Generic.List<global::a.DeviceSite>();
    }
}
