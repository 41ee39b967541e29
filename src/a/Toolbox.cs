namespace a
{
    internal sealed class Toolbox
    {
    }
}
