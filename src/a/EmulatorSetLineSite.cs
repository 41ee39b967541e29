namespace a
{
    internal sealed class EmulatorSetLineSite
    {
    }
}
