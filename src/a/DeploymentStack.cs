namespace a
{
    internal sealed class DeploymentStack
    {
        internal static System.Collections.Generic.List<global::VectorDesigner.FastExecutableOperation> ChangeCommand(global::ipbe.presenter.Data.AppData data) => data.BackupData;
    }
}
