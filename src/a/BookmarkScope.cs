namespace a
{
    internal sealed class BookmarkScope
    {
        internal static void ChangeCommand(ref System.DateTime value, int year, int month, int day, int hour, int minute, int second, int millisecond) => value = new System.DateTime(year, month, day, hour, minute, second, millisecond);
    }
}
