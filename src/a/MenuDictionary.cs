namespace a
{
    internal sealed class MenuDictionary
    {
        internal static System.Collections.Generic.List<global::a.FileEditor> ChangeCommand() => new System.Collections.Generic.List<global::a.FileEditor>();
    }
}
