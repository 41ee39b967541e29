namespace a
{
    /// <summary>
    /// The list of installed apps in the main window (ResourceTree.FreeDomain, WindowAttribute):
    /// the loader adds one node per app.
    /// </summary>
    public interface VectorFactory
    {
        void AddAspect(ipbe.presenter.ControlAttribute app);
    }
}
