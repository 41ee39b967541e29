namespace a
{
    /// <summary>
    /// Marks the calendar event rows of schema versions 5 and later (DriveInvoker, XmlFileManager,
    /// DomainHelper, CalendarEvent).
    /// </summary>
    public interface QueueHelper
    {
    }
}
