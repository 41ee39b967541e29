namespace a
{
    internal sealed class FormSet
    {
        internal static int ChangeCommand(string value) => value.Length;

        internal static int AddAspect(string value) => value.Length;
    }
}
