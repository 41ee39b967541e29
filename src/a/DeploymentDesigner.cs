namespace a
{
    internal sealed class DeploymentDesigner
    {
        internal static decimal ChangeCommand(decimal d1, decimal d2) => decimal.Divide(d1, d2);
    }
}
