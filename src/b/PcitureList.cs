namespace b
{
    internal sealed class PcitureList
    {
        internal static System.NotSupportedException DetachTextFile() => new System.NotSupportedException();
    }
}
