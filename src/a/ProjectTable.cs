namespace a
{
    /// <summary>
    /// Runs work for the interface (TextFileEditor.BatchBuildBuilder, AspectScope's thread handler):
    /// ChangeCommand on the window's thread, AddAspect on the thread pool, Enable as a repeating
    /// timer.
    /// </summary>
    public interface ProjectTable
    {
        void ChangeCommand(NetworkStream callback);
        void AddAspect(NetworkStream callback);
        AssemblyTable ChangeOutline();
        AssemblyInfo Enable(NetworkStream callback, int interval);
    }
}
