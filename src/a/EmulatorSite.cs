namespace a
{
    internal sealed class EmulatorSite
    {
    }
}
