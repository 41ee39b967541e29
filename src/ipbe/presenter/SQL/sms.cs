using System;
using System.Collections.Generic;
using System.Linq;
using iPhoneBackupExtractor;

namespace ipbe.presenter.SQL
{
    /// <summary>
    /// An SMS.
    /// </summary>
    [DVMTag( "SMS", "SMS", "SMS")]
    public class Sms : DataViewModel
    {
        /// <summary>
        /// Gets the alias (number / identity) of the message's sender / recipient.
        /// </summary>
        public string Actor;

        /// <summary>
        /// Gets the content of the message.
        /// </summary>
        public string Message;

        /// <summary>
        /// Boolean that specifies if the message starts with a special inline attachment
        /// object (0xFFFC) or not.
        /// </summary>
        public bool StartsWithInlineAttachmentObject = false;
        /// <summary>
        /// Gets a list of files attached to the iMessage.
        /// </summary>
        public List< DriveCollection > Attachment;
        
        /// <summary>
        /// Gets the timestamp of when the message was sent or received.
        /// </summary>
        public DateTime? Received;

        /// <summary>
        /// Gets if it was an outgoing (false) or incoming (true) message.
        /// </summary>
        public bool Incoming;

        /// <summary>
        /// Gets a flag that specifies if the message was sent but not delivered.
        /// </summary>
        public bool Undelivered;

        /// <summary>
        /// Gets a flag that specifies if the message has been archived,
        /// generally this means that it is hidden from general view but kept as a record.
        /// </summary>
        public bool Archived;

        /// <summary>
        /// Gets a flag specifying if the message was sent from a device registered with Apple's
        /// iMessage servers (true) or traditional SMS/MMS (false).
        /// </summary>
        public bool iMessage;

        /// <summary>
        /// Instantiates a new SMS. Leaves the Actor and content as null - this is
        /// to allow for object initialization.
        /// </summary>
        public Sms()
        {
        }

        /// <summary>
        /// Instantiates a new SMS object.
        /// </summary>
        /// <param name="actor">The actor / alias / number of the remote party in the message.</param>
        /// <param name="message">The content of the message.</param>
        /// <param name="received">The timestamp of when the message was received.</param>
        /// <param name="incoming">A flag of weather it was an incoming message.</param>
        /// <param name="undelivered">A flag denoting that the message was sent but not received.</param>
        /// <param name="archived">A flag denoting that this message was archived on the device.</param>
        public Sms(string actor, string message, DateTime received, bool incoming,
            bool undelivered, bool archived) : this()
        {
            // Received is stored as a nullable value, so this constructor always sets it; the
            // parameterless one leaves it null.
            this.Actor = actor;
            this.Message = message;
            this.Received = received;
            this.Incoming = incoming;
            this.Undelivered = undelivered;
            this.Archived = archived;
        }
    }
}
