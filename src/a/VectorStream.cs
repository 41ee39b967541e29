namespace a
{
    internal sealed class VectorStream
    {
        internal static bool ChangeCommand<T>(ref T? value) where T : struct => value.HasValue;
    }
}
