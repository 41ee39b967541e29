namespace a
{
    internal sealed class DeploymentTypeLineSite
    {
        internal static global::BackupExtractor.ConditionEventArgs ChangeCommand(global::a.AspectScope scope) => scope.messageView;
    }
}
