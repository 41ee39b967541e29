namespace calriVio.IPB
{
    internal sealed class ViewLayout
    {
    }
}
