namespace a
{
    internal sealed class FormSet
    {
        internal static int ChangeCommand(string value) => value.Length;
    }
}
