namespace a
{
    internal sealed class EmulatorManagerWindowAttribute
    {
    }
}
