namespace a
{
    internal sealed class ViewHelper
    {
    }
}
