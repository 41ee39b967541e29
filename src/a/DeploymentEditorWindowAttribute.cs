namespace a
{
    internal sealed class DeploymentEditorWindowAttribute
    {
    }
}
