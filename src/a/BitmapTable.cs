namespace a
{
    internal sealed class BitmapTable
    {
    }
}
