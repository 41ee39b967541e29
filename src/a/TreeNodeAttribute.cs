namespace a
{
    internal sealed class TreeNodeAttribute
    {
        internal static System.TimeSpan ChangeCommand(ref System.DateTime date, System.DateTime value) => date.Subtract(value);
    }
}
