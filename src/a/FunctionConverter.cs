namespace a
{
    internal sealed class FunctionConverter
    {
        internal static double ChangeCommand(ref System.TimeSpan timeSpan) => timeSpan.TotalSeconds;
    }
}
