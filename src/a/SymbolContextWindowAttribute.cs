/*
 * Keeps a shared self-instance and assigns a NetworkStream handler to the FooterAction member of a
 * RegistrySite.
 */
namespace a
{
    internal sealed class SymbolContextWindowAttribute
    {
        protected internal static readonly SymbolContextWindowAttribute parentLock = new SymbolContextWindowAttribute();

        internal static void ChangeCommand(RegistrySite site, NetworkStream handler) => site.FooterAction = handler;
    }
}
