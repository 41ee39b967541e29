/*
 * Keeps a shared self-instance and builds a new Font that copies the prototype but applies the
 * given style.
 */
namespace a
{
    internal sealed class StubAttribute
    {
        internal static readonly StubAttribute parentLock = new StubAttribute();

        internal static System.Drawing.Font ChangeCommand(System.Drawing.Font prototype, System.Drawing.FontStyle newStyle) => new System.Drawing.Font(prototype, newStyle);
    }
}
