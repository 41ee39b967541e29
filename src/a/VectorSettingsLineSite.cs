namespace a
{
    internal sealed class VectorSettingsLineSite
    {
    }
}
