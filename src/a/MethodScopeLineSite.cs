namespace a
{
    internal sealed class MethodScopeLineSite
    {
    }
}
