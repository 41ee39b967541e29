/*
 * Builds notes from a backed-up message database. The backup overload copies the database to a
 * temporary path and hands that path to the path overload. That overload runs two passes: first a
 * plain query whose rows become notes while each row[3] value is counted in existingHandles. Then
 * a typed load of full rows keeps a note, flagged deleted, only when its body is not a key of that
 * count. The last public method renders one note to text.
 */
using System;
using System.Collections.Generic;
using System.Data.SQLite;
using System.Collections;
using ipbe.presenter.SQL;
using a;
using BackupExtractor;
using ipbe.data;
using IPhoneBackupUtil.a;
using iPhoneManager;
using Namespace;

namespace iPhoneBackupExtractor
{
    public static class StoreOptions
    {
        public static string parentLock;
        public static string outputList;
        public static string windowLength;
        public static string colorAvailable;

        /// <summary>
        /// tempFile is passed to PaneConverter.ChangeCommand in the finally block, so that call
        /// runs whether the copy or the read succeeds or throws.
        /// </summary>
        public static Note[] ChangeCommand(MemoryHelper dbBackup)
        {
            string tempFile = GroupType.ChangeCommand();
            try
            {
                dbBackup.csj().ChangeCommand(tempFile, dbBackup.ou);
                return ChangeCommand(tempFile);
            }
            finally
            {
                PaneConverter.ChangeCommand(tempFile);
            }            
        }

        public static Note[] ChangeCommand(string path)
        {
            var annotationList = ControlAttributeLineSite.ChangeCommand();
            var msgTable = "message";
            if (WindowSet.AddAspect(path, "message_join"))
                msgTable = "message_join";

            // Both query variants return five columns; they differ in whether handle is joined and
            // in the offset added to m.date.
            string querySMS;
            if (msgTable[0] >= '4')
                querySMS = "SELECT m.text,m.flags,h.id,h.service,datetime(m.date+978307200,'unixepoch') FROM message m LEFT JOIN handle h ON h.ROWID = m.handle_id";
            else
                querySMS = "SELECT m.text,m.flags,m.id,m.service,datetime(m.date+0,'unixepoch') FROM message m";

            var smsRows = WindowSet.ChangeCommand(path, querySMS);
            var existingHandles = DeploymentResolver.ChangeCommand();

            foreach (var row in FunctionLineSite.ChangeCommand(smsRows))
            {
                annotationList.Add(PaneProviderLineSite.ChangeCommand(row[1], WindowSet.cwb(row[0]), row[2], row[3]));
                // Counts rows per row[3] key: the stored value is the current count plus one, or 1
                // when ComponentList.ChangeCommand reports the key absent, so a key seen three
                // times ends at 3; this loop must finish before the second pass checks bodies
                // against these keys.
                ConditionService.ChangeCommand(existingHandles, row[3], (ComponentList.ChangeCommand(existingHandles, row[3]) ? existingHandles[row[3]] : 0) + 1);
            }

            annotationList.AddRange(ChangeCommand(path, msgTable, existingHandles));

            return FileCollectionLineSite.ChangeCommand(annotationList);
        }

        /// <summary>
        /// Copies positional values into a row object by its runtime type: a BookmarkHelper takes a
        /// long id and text from slots 0 and 1, and a WindowCollection takes three longs from slots
        /// 0 to 2, two strings from 3 and 4 and a byte array from 5; any other type is left
        /// unchanged.
        /// </summary>
        public static void ChangeCommand(Object[] values, Object newObj)
        {
            if (newObj is BookmarkHelper)
            {
                var sms = newObj as BookmarkHelper;
                sms.parentLock = (long)StreamStreamLineSite.ChangeCommand(values[0], ServerResolver.ChangeCommand(typeof(long).TypeHandle));
                sms.valueText = values[1] as string;
            }
            else if (newObj is WindowCollection)
            {
                var mms = newObj as WindowCollection;
                mms.parentLock = (long)StreamStreamLineSite.ChangeCommand(values[0], ServerResolver.ChangeCommand(typeof(long).TypeHandle));
                mms.outputList = (long)StreamStreamLineSite.ChangeCommand(values[1], ServerResolver.ChangeCommand(typeof(long).TypeHandle));
                mms.windowLength = (long)StreamStreamLineSite.ChangeCommand(values[2], ServerResolver.ChangeCommand(typeof(long).TypeHandle));
                mms.valueText = values[3] as string;
                mms.titleText = values[4] as string;
                mms.payload = values[5] as byte[];
            }
        }

        /// <summary>
        /// Chooses the column list, select text and row type together: MethodScope with
        /// WindowCollection in the first branch, ContextFactory with BookmarkHelper in the second.
        /// </summary>
        private static void ChangeCommand(string msgTable, out DeviceQueue smsMMS, out string selectCommand, out Type loadMode)
        {
            if (msgTable[0] >= '4')
            {
                smsMMS = new MethodScope( );
                selectCommand = "SELECT m.ROWID,m.date,m.text,m.flags,m.biz_type,m.biz_uuid,m.deliverytimestamp,m.echatbiz_state,m.service,m.subject,m.attributelist, p.ROWID, p.entry_index, p.part_index, p.content_type, p.hash, p.filename, datetime(m.date + 978307200,'unixepoch') "
                    + " FROM message m JOIN part p ON p.message_id = m.ROWID";
                loadMode = typeof(WindowCollection);
            }
            else
            {
                smsMMS = new ContextFactory( );
                selectCommand = "SELECT m.ROWID,m.date,m.text,m.flags,h.id,h.service,datetime(m.date+0,'unixepoch') FROM message m LEFT JOIN handle h ON h.ROWID = m.handle_id";
                loadMode = typeof(BookmarkHelper);
            }
        }

        private static Note[] ChangeCommand(string path, string msgTable, Dictionary<string, int> existingHandles)
        {
            var annotationList = ControlAttributeLineSite.ChangeCommand();

            Type loadMode;
            string querySMS;
            DeviceQueue smsMMS;

            ChangeCommand(msgTable, out smsMMS, out querySMS, out loadMode);

            var dbSMSRows = AssistantDesigner.ChangeCommand(path, smsMMS);
            var smsList = TreeNodeStream.ChangeCommand();
            var allDBProps = smsMMS.ChangeCommand( );

            foreach (var prop in allDBProps)
            {
                BuilderLoader.ChangeCommand(smsList, prop.parentLock);
            }

            foreach (Hashtable row in dbSMSRows)
            {
                var rowObj = OptionsTreeLineSite.ChangeCommand(loadMode);
                // values is sized from smsList, which is filled with the parentLock name of every
                // column entry in list order.
                var values = new object[EditorManager.ChangeCommand(smsList)];

                foreach (DictionaryEntry column in row)
                {
                    var colKeyVal = column;
                    var p = (PackageList)MemoryTypeLineSite.ChangeCommand(ref colKeyVal);
                    // Each column lands at the smsList index whose name matches the column's
                    // parentLock by VectorAttribute.ChangeCommand, so the fixed slots read by the
                    // setter depend on the order of the DeviceQueue's column list.
                    values[ActivatorQueueLineSite.ChangeCommand( smsList, new Predicate<string>( name => VectorAttribute.ChangeCommand( name, p.parentLock ) ) )] = PcitureTableLineSite.ChangeCommand( ref colKeyVal );
                }

                ChangeCommand(values, rowObj);

                var sms = DeploymentAttribute.ChangeCommand(rowObj as ipbe.presenter.SQL.EquatableRecord);

                // A row is kept only when it yields a non-blank note whose Body was not counted in
                // the first pass, and such notes are flagged deleted.
                if (sms != null && !ComponentList.ChangeCommand( existingHandles, sms.Body ))                
                {
                    sms.deleted = true;
                    VectorFactoryLineSite.ChangeCommand(annotationList, sms);
                }
            }

            return FileCollectionLineSite.ChangeCommand(annotationList);
        }

        public static string ChangeCommand(Note note)
        {
            // The note's Title fills the first two format arguments, then Modified and Body; the
            // last gets the ActionTree.ChangeCommand(66535) text for deleted notes and an empty
            // string otherwise.
            var noteContent = PathConverter.ChangeCommand(ActionTree.ChangeCommand(66345), new Object[] { note.Title, note.Title, note.Modified, note.Body, note.deleted ? ActionTree.ChangeCommand(66535) : string.Empty });
            return noteContent;
        }
    }
}
