/*
 * Keeps a shared self-instance and reads an environment variable of the current process; the
 * result is null when the variable is unset.
 */
namespace a
{
    internal sealed class StubManagerWindowAttribute
    {
        internal static readonly StubManagerWindowAttribute parentLock = new StubManagerWindowAttribute();

        internal static string ChangeCommand(string variable) => System.Environment.GetEnvironmentVariable(variable);
    }
}
