namespace a
{
    internal sealed class EmulatorTableWindowAttribute
    {
    }
}
