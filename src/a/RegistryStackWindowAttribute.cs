namespace a
{
    internal sealed class RegistryStackWindowAttribute
    {
        internal static System.Drawing.Color ChangeCommand() => System.Drawing.Color.SteelBlue;
    }
}
