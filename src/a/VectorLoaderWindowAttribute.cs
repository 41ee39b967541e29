namespace a
{
    internal sealed class VectorLoaderWindowAttribute
    {
        internal static System.Action<ResourceDictionary> ChangeCommand(MenuLoader menuLoader) => menuLoader.action;
    }
}
