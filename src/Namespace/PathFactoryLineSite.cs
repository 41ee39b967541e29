/*
 * Sets a thread's COM apartment state; this must happen before Thread.Start, or a
 * ThreadStateException is thrown.
 */
namespace Namespace
{
    internal sealed class PathFactoryLineSite
    {
        internal static readonly PathFactoryLineSite parentLock;

        internal static void ChangeCommand(System.Threading.Thread thread, System.Threading.ApartmentState state) => thread.SetApartmentState(state);
    }
}
