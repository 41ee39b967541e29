namespace App
{
    internal sealed class QueueHelperWindowAttribute
    {
    }
}
