namespace a
{
    internal sealed class MenuHelperLineSite
    {
    }
}
