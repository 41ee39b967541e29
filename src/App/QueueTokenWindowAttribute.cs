namespace App
{
    internal sealed class QueueTokenWindowAttribute
    {
    }
}
