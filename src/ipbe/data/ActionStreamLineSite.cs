namespace ipbe.data
{
    sealed class ActionStreamLineSite
    {
        internal static readonly ActionStreamLineSite parentLock;

        internal static void ChangeCommand(global::a.VectorManager item, global::a.DomainCollection value) => item.Pattern = value;
    }
}
