/*
 * Keeps a shared self-instance and returns how many child controls a control collection holds at
 * the moment of the call.
 */
using System.Windows.Forms;

namespace a
{
    internal sealed class StubDictionary
    {
        protected internal static readonly StubDictionary parentLock = new StubDictionary();

        internal static int ChangeCommand(System.Windows.Forms.Control.ControlCollection controls) => controls.Count;
    }
}
