namespace a
{
	/// <summary>
	/// Receives the entry of the feedback dialog when it is submitted.
	/// </summary>
	public delegate void FormService(RegistryToken entry);
}
