namespace a
{
    internal sealed class EmulatorManagerLineSite
    {
    }
}
