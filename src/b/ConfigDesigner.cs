namespace b
{
    internal sealed class ConfigDesigner
    {
    }
}
