using System;

namespace a
{
	/// <summary>
	/// Application exception that carries a message and an optional inner cause.
	/// </summary>
	public sealed class ProjectStream : ApplicationException
	{
		public ProjectStream(string message) : base(message)
		{
		}

		public ProjectStream(string message, Exception innerException) : base(message, innerException)
		{
		}
	}
}
