namespace a
{
    internal sealed class DialogHelper
    {
    }
}
