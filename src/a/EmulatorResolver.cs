namespace a
{
    internal sealed class EmulatorResolver
    {
    }
}
