namespace b
{
    internal sealed class DatabaseSettings
    {
    }
}
