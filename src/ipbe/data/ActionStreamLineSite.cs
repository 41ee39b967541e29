namespace ipbe.data
{
    sealed class ActionStreamLineSite
    {
        internal static readonly ActionStreamLineSite parentLock;
    }
}
