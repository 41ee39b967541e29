namespace ipbe.presenter.Data
{
    /// <summary>
    /// The defaults an AppDataTemplate carries. Nothing reads a member of it yet.
    /// </summary>
    internal sealed class AspectInfo
    {
    }
}
