namespace b
{
    internal sealed class VectorList
    {
    }
}
