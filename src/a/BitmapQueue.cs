using System;

namespace a
{
    /// <summary>
    /// Password reset callback of the activation view (MemoryCollection.resetByEmail): sends the
    /// request with two values and reports through finished whether the server accepted it.
    /// </summary>
    public delegate void BitmapQueue(string first, string second, Action<bool> finished);
}
