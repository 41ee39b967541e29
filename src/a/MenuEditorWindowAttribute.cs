namespace a
{
    internal sealed class MenuEditorWindowAttribute
    {
        internal static void ChangeCommand(StubQueue view, System.Action<MethodSerializer> handler) => view.action = handler;
    }
}
