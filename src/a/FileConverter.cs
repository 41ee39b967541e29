namespace a
{
  using System;

  // The class that defines the exception
  public sealed class FileConverter : ApplicationException
  {
	/// <summary>
	/// One exception type for extraction failures; the second constructor keeps the cause.
	/// </summary>
	public FileConverter(string message) : base(message)
	{
	}

	public FileConverter(string message, Exception innerException) : base(message, innerException)
	{
	}
  }
}
