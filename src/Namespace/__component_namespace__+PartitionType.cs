/*
 * Delegate type that returns bool and passes back six out values, one of them an Image.
 */
using System.Drawing;
namespace Namespace
{
    public delegate bool PartitionType(out string msg, out string purchaseUrl, out string title, out string buyPhrase, out Image img, out int timeout);
}
