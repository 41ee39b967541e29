/*
 * Internal data holder pairing a DateTime with a string, with no behaviour.
 */
using System; using System.Collections.Generic; using System.Text;

namespace b
{

    internal sealed class StubInvoker
    {
        public DateTime rootReason;
        public string bem;

    }
}
