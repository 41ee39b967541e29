namespace b
{
    internal sealed class PcitureList
    {
    }
}
