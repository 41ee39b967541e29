namespace a
{
    internal sealed class EmulatorProviderWindowAttribute
    {
    }
}
