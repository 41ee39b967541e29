namespace a
{
    internal sealed class DialogSite
    {
    }
}
