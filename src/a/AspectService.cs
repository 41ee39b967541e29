namespace a
{
    internal sealed class AspectService
    {
    }
}
