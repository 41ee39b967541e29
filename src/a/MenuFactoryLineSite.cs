namespace a
{
    internal sealed class MenuFactoryLineSite
    {
    }
}
