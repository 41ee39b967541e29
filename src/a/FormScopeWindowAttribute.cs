namespace a
{
    internal sealed class FormScopeWindowAttribute
    {
        internal static ConfigTree ChangeCommand(AspectScope scope) => scope.NPSView;
    }
}
