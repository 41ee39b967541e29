namespace a
{
    internal sealed class FileDictionary
    {
        internal static System.Collections.Generic.List<global::ipbe.presenter.DVMTagAttribute> ChangeCommand() => new System.Collections.Generic.List<global::ipbe.presenter.DVMTagAttribute>();
    }
}
