namespace a
{
    internal sealed class EmulatorFactoryWindowAttribute
    {
    }
}
