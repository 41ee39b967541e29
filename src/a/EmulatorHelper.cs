namespace a
{
    internal sealed class EmulatorHelper
    {
        internal static int ChangeCommand(System.Text.StringBuilder builder) => builder.Length;
    }
}
