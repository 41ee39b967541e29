namespace a
{
    internal sealed class BitmapCollection
    {
    }
}
