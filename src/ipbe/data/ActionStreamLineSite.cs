/*
 * Declares a static readonly field typed as this partial sealed class.
 */
namespace ipbe.data
{
    sealed partial class ActionStreamLineSite
    {
        internal static readonly ActionStreamLineSite parentLock;
    }
}
