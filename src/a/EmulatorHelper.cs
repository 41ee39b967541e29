namespace a
{
    internal sealed class EmulatorHelper
    {
    }
}
