namespace a
{
    internal sealed class ReferenceConverter
    {
        internal static string ChangeCommand(System.Reflection.Assembly assembly) => assembly.CodeBase;
    }
}
