namespace a
{
    internal sealed class ProjectSettingsLineSite
    {
    }
}
