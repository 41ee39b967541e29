namespace a
{
    internal sealed class MenuEventArgsWindowAttribute
    {
    }
}
