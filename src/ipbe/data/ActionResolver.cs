/*
 * Nine-member int enum numbered 0 through 8 in declaration order, so fontLength is 8.
 */
using System.Windows.Forms;

namespace ipbe.data
{
    public enum ActionResolver : int
    {
        parentLock,
        outputList,
        windowLength,
        colorAvailable,
        keywordsDisposed,
        optionsID,
        activeWindow,
        fontPosition,
        fontLength,
    }
}
