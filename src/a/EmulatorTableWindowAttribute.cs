namespace a
{
    internal sealed class EmulatorTableWindowAttribute
    {
        internal static TreeNodeList ChangeCommand(AspectScope scope) => scope.contactUsView;
    }
}
