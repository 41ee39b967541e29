namespace a
{
    internal sealed class EmulatorConverter
    {
    }
}
