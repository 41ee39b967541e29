namespace a
{
    internal sealed class EmulatorLoader
    {
    }
}
