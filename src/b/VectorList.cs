namespace b
{
    internal sealed class VectorList
    {
        internal static System.ArgumentOutOfRangeException DetachTextFile(string paramName) => new System.ArgumentOutOfRangeException(paramName);
    }
}
