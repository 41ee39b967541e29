/*
 * Three-member int enum valued 0, 1 and 2 in order.
 */
using System.Windows.Forms;

namespace ipbe.data
{
    public enum ActionSet : int
    {
        parentLock,
        outputList,
        windowLength,
    }
}
