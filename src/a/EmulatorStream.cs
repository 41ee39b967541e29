namespace a
{
    internal sealed class EmulatorStream
    {
        internal static string ChangeCommand() => System.Windows.Forms.Application.CompanyName;
    }
}
