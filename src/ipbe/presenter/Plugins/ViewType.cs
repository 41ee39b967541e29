namespace ipbe.presenter.Plugins
{
    internal sealed class ViewType
    {
    }
}
