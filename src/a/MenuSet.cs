namespace a
{
    internal sealed class MenuSet
    {
    }
}
