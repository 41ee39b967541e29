/*
 * Typed row of 16 columns filled from a positional object array, with integers through the private
 * long converter, one date through WindowSet.ChangeCommand and strings and blobs by as-cast.
 */
using System;
using a;

namespace iPhoneBackupExtractor
{
    public sealed class MenuItemStack : DriveEventArgs
    {
        /// <summary>
        /// Hides the inherited int? parentLock with a string; the constructor's id goes to the base
        /// field.
        /// </summary>
        public string parentLock;
        public DateTime? date;
        public string outputList;
        public long? flags;
        public long? replace;
        public string windowLength;
        public long? handle_id;
        public long? colorAvailable;
        public long? keywordsDisposed;
        public long? optionsID;
        public long? activeWindow;
        public string ck_sync_state;
        public string ck_record_id;
        public byte[] attachment_info;
        public byte[] plist;
        public long? fontPosition;

        /// <summary>
        /// Needs at least 16 values, read by fixed index 0 to 15 in this exact order; a non-string
        /// in a string slot or a non-array in a blob slot becomes null rather than throwing.
        /// </summary>
        public MenuItemStack( object[] values, int? id = null ) : base( id )
        {
            parentLock = values[0] as string;
            date = WindowSet.ChangeCommand( values[1] );
            outputList = values[2] as string;
            flags = ChangeCommand(values[3]);
            replace = ChangeCommand(values[4]);
            windowLength = values[5] as string;
            handle_id = ChangeCommand(values[6]);
            colorAvailable = ChangeCommand(values[7]);
            keywordsDisposed = ChangeCommand(values[8]);
            optionsID = ChangeCommand(values[9]);
            activeWindow = ChangeCommand(values[10]);
            ck_sync_state = values[11] as string;
            ck_record_id = values[12] as string;
            attachment_info = values[13] as byte[];
            plist = values[14] as byte[];
            fontPosition = ChangeCommand(values[15]);
        }

        /// <summary>
        /// Null passes through as null; anything else is converted to long.
        /// </summary>
        private long? ChangeCommand(object value)
        {
            if (value == null)
                return null;
            else
            {
                var resultValue = (long)StreamStreamLineSite.ChangeCommand(value, ServerResolver.ChangeCommand(typeof(long).TypeHandle));
                return resultValue;
            }

        }
    }
}
