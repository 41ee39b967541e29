namespace a
{
    internal sealed class EmulatorScopeLineSite
    {
    }
}
