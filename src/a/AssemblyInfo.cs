namespace a
{
    /// <summary>
    /// A repeating timer handed out by the host: ChangeCommand starts it, AddAspect stops it.
    /// </summary>
    public interface AssemblyInfo
    {
        void ChangeCommand();
        void AddAspect();
    }
}
