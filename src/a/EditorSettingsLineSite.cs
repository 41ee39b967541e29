namespace a
{
    internal sealed class EditorSettingsLineSite
    {
    }
}
