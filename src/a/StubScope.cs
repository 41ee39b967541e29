/*
 * Keeps a shared self-instance and returns the Y coordinate of a Point.
 */
namespace a
{
    internal sealed class StubScope
    {
        internal static readonly StubScope parentLock = new StubScope();

        internal static int ChangeCommand(ref System.Drawing.Point point) => point.Y;
    }
}
