namespace a
{
    internal sealed class ProjectScopeWindowAttribute
    {
        internal static System.Collections.Generic.List<bool> ChangeCommand() => new System.Collections.Generic.List<bool>();
    }
}
