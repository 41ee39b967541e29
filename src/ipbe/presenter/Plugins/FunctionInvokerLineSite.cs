namespace ipbe.presenter.Plugins
{
    internal sealed class FunctionInvokerLineSite
    {
        internal static T ChangeCommand<T>(ref T? value) where T : struct => value.GetValueOrDefault();
    }
}
