/*
 * Keeps a shared self-instance, attaches handlers to a form's FormClosed event, and creates new
 * empty Panel controls.
 */
namespace a
{
    internal sealed class StubList
    {
        protected internal static readonly StubList parentLock = new StubList();

        /// <summary>
        /// Each call adds another subscription, so passing the same handler twice makes it run
        /// twice.
        /// </summary>
        internal static void ChangeCommand(System.Windows.Forms.Form form, System.Windows.Forms.FormClosedEventHandler handler) => form.FormClosed += handler;
        internal static System.Windows.Forms.Panel DetachTextFile() => new System.Windows.Forms.Panel();
    }
}
