namespace b
{
    internal sealed class TextFileSettings
    {
    }
}
