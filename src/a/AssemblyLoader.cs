namespace a
{
    internal sealed class AssemblyLoader
    {
        internal static System.DateTime ChangeCommand(string s) => System.DateTime.Parse(s);
    }
}
