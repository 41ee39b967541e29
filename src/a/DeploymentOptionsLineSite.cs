namespace a
{
    internal sealed class DeploymentOptionsLineSite
    {
        internal static System.DateTime ChangeCommand(ref System.DateTime? value) => value.Value;
    }
}
