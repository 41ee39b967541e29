namespace a
{
    internal sealed class EmulatorListLineSite
    {
    }
}
