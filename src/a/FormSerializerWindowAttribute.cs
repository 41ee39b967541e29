namespace a
{
    internal sealed class FormSerializerWindowAttribute
    {
    }
}
