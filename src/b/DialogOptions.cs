/*
 * Plain holder of three public strings, with no behaviour of its own.
 */
using System; using System.Text;

namespace b
{
	public sealed class DialogOptions
	{
		public string rootReason;
		public string urlLength;
		public string firstVersion;
	}
}
