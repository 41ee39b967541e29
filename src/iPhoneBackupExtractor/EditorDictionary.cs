/*
 * Typed row of 37 columns built from one positional object array, with each slot converted by
 * kind. Strings and byte arrays use an as-cast, which yields null on a type mismatch. Integers go
 * through cwi, flags through the private ChangeCommand, dates through WindowSet.ChangeCommand and
 * GUID strings through DriveDesigner.ChangeCommand. The id given to the constructor goes to the
 * base DriveEventArgs, not to the Guid field of the same name.
 */
using System;
using a;

namespace iPhoneBackupExtractor
{
    public sealed class EditorDictionary : DriveEventArgs
    {
        /// <summary>
        /// Hides the inherited int? parentLock, so code holding the object as DriveEventArgs sees
        /// the row id while code holding it as EditorDictionary sees this Guid.
        /// </summary>
        public Guid parentLock;
        public string client_source_identifier;
        public long? mailbox_sequence_number;
        public string outputList;
        public long? client_timestamp;
        public string windowLength;
        public string colorAvailable;
        public byte[] oper;
        public long? record_status;
        public long? server_timestamp;
        public string keywordsDisposed;
        public string optionsID;
        public Guid conversation_identifier;
        public long? record_protection_data;
        public DateTime? record_modification_date;
        public DateTime? server_modification_date;
        public DateTime? block_expungement_date;
        public bool can_has_topic;
        public bool? record_is_deleted;
        public bool? needs_relay;
        public bool acknowledge;
        public bool? localUserAcknowledgedPlaceholder;
        public bool? last_addressed_handle_batched;
        public bool? same_ua_additional_messages_batched;
        public bool? must_be_followed_with_conversation_batch;
        public bool? activeWindow;
        public bool? fontPosition;
        public bool? fontLength;
        public bool? previousManager;
        public bool? handlerHandle;
        public bool? cancelMap;
        public bool? previousCategory;
        public bool has_been_caught_up_with;
        public bool? propStoreLength;
        public string importKey;
        public bool? lastNode;
        public bool? messageEnabled;

        /// <summary>
        /// Maps a column value to a three-state flag: null stays null, and anything else is
        /// converted to long with any non-zero result giving true, so a column value of 2 gives
        /// true and 0 gives false.
        /// </summary>
        private bool? ChangeCommand(object value)
        {
            if (value == null)
                return null;
            else
                return (long)StreamStreamLineSite.ChangeCommand(value, ServerResolver.ChangeCommand(typeof(long).TypeHandle)) != 0;
        }

        /// <summary>
        /// Uses the same long conversion as the flag helper but returns the number itself; null
        /// maps to null rather than 0, so an absent column stays distinct from a zero.
        /// </summary>
        private long? cwi(object value)
        {
            if (value == null)
                return null;
            else
            {
                var resultValue = (long)StreamStreamLineSite.ChangeCommand(value, ServerResolver.ChangeCommand(typeof(long).TypeHandle));
                return resultValue;
            }

        }

        /// <summary>
        /// values must hold at least 37 entries, read by fixed index 0 to 36, so the source row's
        /// column order must match these positions; a shorter array throws
        /// IndexOutOfRangeException.
        /// </summary>
        public EditorDictionary( object[] values, int? id = null ) : base( id )
        {
            // The out argument writes the field during the call, and when
            // DriveDesigner.ChangeCommand returns false the field is set to Guid.Empty whatever
            // the out value was.
            parentLock = DriveDesigner.ChangeCommand(values[0] as string, out parentLock) ? parentLock : Guid.Empty;
            client_source_identifier = values[1] as string;
            mailbox_sequence_number = cwi(values[2]);
            outputList = values[3] as string;
            client_timestamp = cwi(values[4]);
            windowLength = values[5] as string;
            colorAvailable = values[6] as string;
            oper = values[7] as byte[];
            record_status = cwi(values[8]);
            server_timestamp = cwi(values[9]);
            keywordsDisposed = values[10] as string;
            optionsID = values[11] as string;
            conversation_identifier = DriveDesigner.ChangeCommand(values[12] as string, out conversation_identifier) ? conversation_identifier : Guid.Empty;
            record_protection_data = cwi(values[13]);
            record_modification_date = WindowSet.ChangeCommand( values[14] );
            server_modification_date = WindowSet.ChangeCommand( values[15] );
            block_expungement_date = WindowSet.ChangeCommand( values[16] );
            // The three non-nullable flags (this one, acknowledge and has_been_caught_up_with)
            // turn a null column into false, while the other flags keep null.
            can_has_topic = ChangeCommand( values[17] ) ?? false;
            record_is_deleted = ChangeCommand(values[18]);
            needs_relay = ChangeCommand(values[19]);
            acknowledge = ChangeCommand( values[20] ) ?? false;
            localUserAcknowledgedPlaceholder = ChangeCommand(values[21]);
            last_addressed_handle_batched = ChangeCommand(values[22]);
            same_ua_additional_messages_batched = ChangeCommand(values[23]);
            must_be_followed_with_conversation_batch = ChangeCommand(values[24]);
            activeWindow = ChangeCommand(values[25]);
            fontPosition = ChangeCommand(values[26]);
            fontLength = ChangeCommand(values[27]);
            previousManager = ChangeCommand(values[28]);
            handlerHandle = ChangeCommand(values[29]);
            cancelMap = ChangeCommand(values[30]);
            previousCategory = ChangeCommand(values[31]);
            has_been_caught_up_with = ChangeCommand( values[32] ) ?? false;
            propStoreLength = ChangeCommand(values[33]);
            importKey = values[34] as string;
            lastNode = ChangeCommand(values[35]);
            messageEnabled = ChangeCommand(values[36]);
        }
    }
}
