namespace a
{
    internal sealed class EmulatorTreeLineSite
    {
    }
}
