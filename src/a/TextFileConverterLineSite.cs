/*
 * Keeps a shared self-instance and creates a new empty list of DeploymentList items on every call.
 */
namespace a
{
    internal sealed class TextFileConverterLineSite
    {
        internal static readonly TextFileConverterLineSite parentLock = new TextFileConverterLineSite();

        internal static System.Collections.Generic.List<DeploymentList> ChangeCommand() => new System.Collections.Generic.List<DeploymentList>();
    }
}
