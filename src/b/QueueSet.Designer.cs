namespace b
{
    using System;

    public sealed class QueueSet : System.ApplicationException
    {
        public QueueSet(string message) : base(message) { }
        public QueueSet(string message, System.Exception innerException) : base(message, innerException) { }
    }
}
