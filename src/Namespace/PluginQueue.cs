/*
 * Creates an ipbe.presenter.PlistVM from the two arguments and returns it typed as
 * ipbe.presenter.DataViewModel, to which PlistVM must be assignable.
 */
namespace Namespace
{
    internal sealed class PluginQueue
    {
        internal static readonly PluginQueue parentLock;

        internal static ipbe.presenter.DataViewModel ChangeCommand(global::a.MenuItemAttribute file, object keyBag) => new ipbe.presenter.PlistVM(file, keyBag);
    }
}
