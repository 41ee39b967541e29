namespace a
{
    internal sealed class MethodDictionaryLineSite
    {
        internal static System.Collections.Generic.Dictionary<int, string[]> ChangeCommand() => new System.Collections.Generic.Dictionary<int, string[]>();
    }
}
