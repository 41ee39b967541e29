namespace ipbe.presenter
{
    internal sealed class ReferenceScopeLineSite
    {
    }
}
