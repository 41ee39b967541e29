namespace a
{
    internal sealed class EmulatorTreeWindowAttribute
    {
    }
}
