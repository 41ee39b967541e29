namespace a
{
    internal sealed class DialogSite
    {
        internal static string ChangeCommand(object first, object second, object third) => string.Concat(first, second, third);
    }
}
