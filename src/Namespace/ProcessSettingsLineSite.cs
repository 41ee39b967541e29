/*
 * Returns a method's parameters in declaration order; a parameterless method gives an empty array.
 */
namespace Namespace
{
    internal sealed class ProcessSettingsLineSite
    {
        internal static readonly ProcessSettingsLineSite parentLock;

        internal static System.Reflection.ParameterInfo[] ChangeCommand(System.Reflection.MethodBase method) => method.GetParameters();
    }
}
