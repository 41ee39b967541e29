/*
 * Sealed class carrying a single self-typed static field with no initializer.
 */
using System.Windows.Forms;

namespace ipbe.data
{
	internal sealed class AddinEventArgsLineSite
	{
		protected internal static readonly AddinEventArgsLineSite parentLock;
	}
}
