namespace e
{
    /// <summary>
    /// The argument of ServerTree.ChangeCommand (a.cs); no member of it is read.
    /// </summary>
    public sealed class ComponentSite
    {
    }

    /// <summary>
    /// The event data of the SolutionDesigner handler (a.cs); no member of it is read.
    /// </summary>
    public sealed class ControlContext
    {
    }
}
