namespace a
{
    internal sealed class AssemblyType
    {
        internal static System.Collections.Generic.List<ipbe.presenter.DataViewModel> ChangeCommand() => new System.Collections.Generic.List<ipbe.presenter.DataViewModel>();
    }
}
