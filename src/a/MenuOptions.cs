namespace a
{
    internal sealed class MenuOptions
    {
    }
}
