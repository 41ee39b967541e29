namespace a
{
    internal sealed class EmulatorEventArgsLineSite
    {
    }
}
