namespace a
{
    internal sealed class ViewSettings
    {
    }
}
