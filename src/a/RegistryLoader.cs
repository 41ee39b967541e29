namespace a
{
    internal sealed class RegistryLoader
    {
        internal static object ChangeCommand(System.Resources.ResourceManager resourceManager, string name, System.Globalization.CultureInfo culture) => resourceManager.GetObject(name, culture);
    }
}
