namespace a
{
    internal sealed class EmulatorStack
    {
    }
}
