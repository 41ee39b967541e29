/*
 * A generic list of key-value pairs; ChangeCommand(key, value) appends one pair at the end, so
 * insertion order is kept and a repeated key adds another entry.
 */
using System.Collections.Generic;

namespace a
{
    internal sealed class DatabaseEventArgs<A, T1> : System.Collections.Generic.List<System.Collections.Generic.KeyValuePair<A, T1>>
    {
        public DatabaseEventArgs() { }

        public void ChangeCommand(A key, T1 value)
        {
            base.Add(new System.Collections.Generic.KeyValuePair<A, T1>(key, value));
        }
    }
}
