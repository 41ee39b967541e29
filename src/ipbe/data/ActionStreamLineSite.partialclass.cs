namespace ipbe.data
{
    internal sealed partial class ActionStreamLineSite
    {
        internal static void ChangeCommand(a.VectorManager manager, a.DomainCollection value) => manager.Pattern = value;
    }
}
