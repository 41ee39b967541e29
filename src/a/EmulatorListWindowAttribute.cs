namespace a
{
    internal sealed class EmulatorListWindowAttribute
    {
    }
}
