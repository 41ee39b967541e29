namespace a
{
    internal sealed class EmulatorContext
    {
    }
}
