namespace ipbe.presenter
{
    internal sealed class WindowOptionsLineSite
    {
    }
}
