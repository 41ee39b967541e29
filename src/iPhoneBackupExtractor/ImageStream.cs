/*
 * Typed row of 32 columns built from one positional object array. Text columns and blobs are taken
 * by as-cast, which gives null on a type mismatch, and integer columns go through the private long
 * converter. Three date columns go through WindowSet.ChangeCommand and two GUID strings through
 * DriveDesigner.ChangeCommand.
 */
using System;
using a;

namespace iPhoneBackupExtractor
{
    public sealed class ImageStream : DriveEventArgs
    {
        /// <summary>
        /// Hides the inherited int? parentLock with a string; the row id passed to the constructor
        /// lives in the base field.
        /// </summary>
        public string parentLock;
        public DateTime? date;
        public string outputList;
        public long? attachmentID;
        public long? cacheHasConversation;
        public string windowLength;
        public long? total_bytes;
        public long? colorAvailable;
        public long? keywordsDisposed;
        public long? optionsID;
        public long? activeWindow;
        public string uti;
        public string analysis_status;
        public byte[] attachment_info;
        public byte[] resource_bookmark;
        public long? fontPosition;
        public byte[] atc_emoji;
        public string created_date;
        public long? fontLength;
        public Guid session_id;
        public long? previousManager;
        public string start_date;
        public string finish_date;
        public string transfer_name;
        public long? handlerHandle;
        public byte[] original_guid;
        public string transfer_guid;
        public long? cancelMap;
        public long? previousCategory;
        public DateTime? exif_creation_date;
        public DateTime? last_modified_date;
        public Guid exif_uuid;
        /// <summary>
        /// Reads values by fixed index 0 to 31, so the array needs at least 32 entries in exactly
        /// this column order; created_date, start_date and finish_date are kept as raw strings
        /// while the other three date columns are converted.
        /// </summary>
        public ImageStream( object[] values, int? id = null ) : base( id )
        {
            parentLock = values[0] as string;
            date = WindowSet.ChangeCommand( values[1] );
            outputList = values[2] as string;
            attachmentID = ChangeCommand( values[3] );
            cacheHasConversation = ChangeCommand(values[4]);
            windowLength = values[5] as string;
            total_bytes = ChangeCommand(values[6]);
            colorAvailable = ChangeCommand(values[7]);
            keywordsDisposed = ChangeCommand(values[8]);
            optionsID = ChangeCommand(values[9]);
            activeWindow = ChangeCommand(values[10]);
            uti = values[11] as string;
            analysis_status = values[12] as string;
            attachment_info = values[13] as byte[];
            resource_bookmark = values[14] as byte[];
            fontPosition = ChangeCommand(values[15]);
            atc_emoji = values[16] as byte[];
            created_date = values[17] as string;
            fontLength = ChangeCommand(values[18]);
            // When DriveDesigner.ChangeCommand returns false the GUID falls back to Guid.Empty, so
            // an empty GUID here also stands for every value that call rejects.
            session_id = DriveDesigner.ChangeCommand( values[19] as string, out session_id ) ?session_id : Guid.Empty;
            previousManager = ChangeCommand(values[20]);
            start_date = values[21] as string;
            finish_date = values[22] as string;
            transfer_name = values[23] as string;
            handlerHandle = ChangeCommand(values[24]);
            original_guid = values[25] as byte[];
            transfer_guid = values[26] as string;
            cancelMap = ChangeCommand(values[27]);
            previousCategory = ChangeCommand(values[28]);
            exif_creation_date = WindowSet.ChangeCommand( values[29] );
            last_modified_date = WindowSet.ChangeCommand( values[30] );
            exif_uuid = DriveDesigner.ChangeCommand( values[31] as string, out exif_uuid ) ? exif_uuid : Guid.Empty;
        }

        /// <summary>
        /// Null stays null and any other value is converted to long, so a missing count is kept
        /// apart from a count of 0.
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
