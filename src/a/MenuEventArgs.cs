/*
 * Reads text-message records from a backup at a given path into Sms arrays, and renders them as
 * tab-separated text or as a SQL script. The path is probed for a version number, and that number
 * picks both how live records are read and which DeviceQueue and record factory a second pass
 * uses. The live pass fills a tally dictionary that the second pass checks, so rows that fail that
 * check are returned as deleted messages. Factories are cached lazily in static delegate fields
 * shared by all calls.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using ipbe.presenter.SQL;
using System.Collections;
using ipbe.plugins.Fallback.v1;
using ipbe.presenter.Plugins;
using iPhoneBackupExtractor;
using IPhoneBackupUtil.a;
using iPhoneManager;
using Namespace;
namespace a
{
    public static partial class MenuEventArgs
    {
        static string parentLock;
        static string outputList;
        static string windowLength;
        static string colorAvailable;
        public static string keywordsDisposed = "Converting iPhone SMS/iMessage database backup parsed from" +
    " the following source: {file} {date}\naccording to time settings from {file}\n";
        public static string optionsID = "Content-Disposition: attachment; filename=\"{fileName}\"";

        /// <summary>
        /// Starts at 4 and runs three probes in order; each one that passes overwrites the result,
        /// so the last passing probe wins. If the first two pass and the third fails the result is
        /// 6; if the third passes it is 8 whatever the others gave. Only 4, 5, 6 or 8 can come
        /// back.
        /// </summary>
        public static int ChangeCommand(string path)
        {
            int version = 4;
            if (WindowSet.AddAspect(path, "sms.db"))
            {
                version = 5;
            }
            if (WindowSet.AddAspect(path, "3d0d7e5fb2ce288813306e4d4636395e047a3d28"))
            {
                version = 6;
            }
            if (WindowSet.ChangeCommand(path, "com.apple.MobileSMS", "HomeDomain"))
            {
                version = 8;
            }
            return version;
        }

        /// <summary>
        /// Gets its own path, hands it to helper.csr() with helper.ou, and runs the ControlInfo
        /// setup calls. It then reads with reset false, because the parameterless
        /// ControlInfo.ChangeCommand has just run.
        /// </summary>
        public static Sms[] ChangeCommand(MemoryHelper helper)
        {
            string path = GroupType.ChangeCommand();
            helper.csr().ChangeCommand(path, helper.ou);
            ControlInfo.ChangeCommand();
            ControlInfo.AddAspect(helper);
            ControlInfo.ChangeCommand(helper);
            return ChangeCommand(path, false);
        }

        /// <summary>
        /// The live loop builds messages and fills the tally. The deleted pass then appends its
        /// messages before the list becomes an array.
        /// </summary>
        public static Sms[] ChangeCommand(string path, bool reset)
        {
            if (reset)
            {
                ControlInfo.ChangeCommand();
            }
            List<Sms> messages = ProcessProviderLineSite.ChangeCommand();
            int version = ChangeCommand(path);
            Dictionary<ipbe.presenter.SQL.EquatableRecord, int> counts = NodeTreeLineSite.ChangeCommand();
            foreach (DriveEventArgs record in ChangeCommand(path, version))
            {
                // false marks the live pass; ReadDeletedMessages passes true. A null result adds
                // no message, but the record is still tallied below.
                Sms message = ControlInfo.ChangeCommand(record, false);
                if (message != null)
                {
                    ConnectionDesignerLineSite.ChangeCommand(messages, message);
                }
                // Stores 1 when the ImageOptionsLineSite check fails. Otherwise it stores one more
                // than the value ReferenceStreamLineSite reads back, so a stored 2 becomes 3.
                EmulatorEventArgsLineSite.ChangeCommand(counts, record, (ImageOptionsLineSite.ChangeCommand(counts, record)) ? (ReferenceStreamLineSite.ChangeCommand(counts, record) + 1) : (1));
            }
            // Must come after the loop: the deleted pass decides which rows to keep by checking
            // them against the counts filled above.
            ContextSerializerLineSite.ChangeCommand(messages, ReadDeletedMessages(path, counts));
            PaneConverter.ChangeCommand(path);
            return StoreInvokerLineSite.ChangeCommand(messages);
        }

        /// <summary>
        /// Opens with BEGIN TRANSACTION and adds one DeploymentCollection piece per queue column,
        /// pairing that column's parentLock with the DROP TABLE text. It ends with the
        /// unprocessed_date update; an empty column list gives only the opening and the update.
        /// </summary>
        public static string ChangeCommand(DeviceQueue queue)
        {
            StringBuilder script = ContextAttribute.ChangeCommand();
            MenuTable.ChangeCommand(script, "BEGIN TRANSACTION;\n");
            List<PackageList> columns = queue.ChangeCommand();
            for (int index = 0; index < ProcessEditorLineSite.ChangeCommand(columns); index++)
            {
                MenuTable.ChangeCommand(script, DeploymentCollection.ChangeCommand(EditorListLineSite.ChangeCommand(columns, index).parentLock, "DROP TABLE IF EXISTS SMS;\n"));
            }
            MenuTable.ChangeCommand(script, "UPDATE unprocessed_date SET d=strftime('%Y-%m-%d', 'now');\n");
            return TemplateStream.ChangeCommand(script);
        }

        /// <summary>
        /// Version 4 or below uses TreeNodeManager with MenuItemStack records, and 5 uses
        /// BitmapEditor with ImageStream. 6 and 7 use RegistryAttribute, and 8 or above uses
        /// LineList, both with EditorDictionary. Rows passing the live tally check are skipped; the
        /// rest become messages flagged deleted.
        /// </summary>
        static Sms[] ReadDeletedMessages(string path, Dictionary<ipbe.presenter.SQL.EquatableRecord, int> counts)
        {
            List<Sms> messages = ProcessProviderLineSite.ChangeCommand();
            int version = ChangeCommand(path);
            DiskToken factory;
            DeviceQueue queue;
            if (version <= 4)
            {
                queue = new TreeNodeManager();
                // Each factory is created on first use and reused from its static field
                // afterwards.
                if (legacyFactory == null)
                {
                    legacyFactory = new DiskToken(CreateLegacyRecord);
                }
                factory = legacyFactory;
            }
            else if (version == 5)
            {
                queue = new BitmapEditor();
                if (version5Factory == null)
                {
                    version5Factory = new DiskToken(CreateVersion5Record);
                }
                factory = version5Factory;
            }
            else if ((version >= 6) && (version < 8))
            {
                {
                    // Versions 6 and 8 also set ControlInfo.Services from the backup before any
                    // row is read.
                    ControlInfo.Services = DriveDesigner.ChangeCommand(WindowSet.ChangeCommand(path, "String"));
                }
                queue = new RegistryAttribute();
                if (version6Factory == null)
                {
                    version6Factory = new DiskToken(CreateVersion6Record);
                }
                factory = version6Factory;
            }
            else
            {
                {
                    ControlInfo.Services = DriveDesigner.ChangeCommand(WindowSet.ChangeCommand(path, "String"));
                }
                queue = new LineList();
                if (version8Factory == null)
                {
                    version8Factory = new DiskToken(CreateVersion8Record);
                }
                factory = version8Factory;
            }
            List<PackageList> columns = queue.ChangeCommand();
            foreach (Hashtable row in AssistantDesigner.ChangeCommand(path, queue))
            {
                // Values are placed in the queue's column order, not the Hashtable's unordered
                // enumeration. Entries matching no column are dropped, leaving trailing slots
                // null.
                object[] values = new object[MenuInfoLineSite.ChangeCommand(row)];
                int count = 0;
                foreach (PackageList column in columns)
                {
                    foreach (DictionaryEntry entry in row)
                    {
                        PackageList key = (PackageList)entry.Key;
                        if (VectorAttribute.ChangeCommand(key.parentLock, column.parentLock))
                        {
                            values[count++] = entry.Value;
                        }
                    }
                }
                // Every record built in this pass gets rowid -1.
                DriveEventArgs record = ConfigTypeLineSite.ChangeCommand(factory, -1, values);
                if (!ImageOptionsLineSite.ChangeCommand(counts, record))
                {
                    // true tells ControlInfo this is the deleted pass; the deleted flag is also
                    // set on the result.
                    Sms message = ControlInfo.ChangeCommand(record, true);
                    if (message != null)
                    {
                        message.deleted = true;
                        ConnectionDesignerLineSite.ChangeCommand(messages, message);
                    }
                }
            }
            return StoreInvokerLineSite.ChangeCommand(messages);
        }

        /// <summary>
        /// Puts the actor in the first column for incoming messages and in the second for outgoing
        /// ones, leaving the other empty. The fourth column carries the deleted flag as 1 or 0. An
        /// empty array gives only the header.
        /// </summary>
        public static string ChangeCommand(Sms[] messages)
        {
            StringBuilder text = ContextAttribute.ChangeCommand();
            MenuTable.ChangeCommand(text, "Incoming\tActor\tReceived\tRead\tMessage\r\n");
            foreach (Sms message in messages)
            {
                string incomingValue;
                if (message.Incoming)
                {
                    incomingValue = message.Actor;
                }
                else
                {
                    incomingValue = "";
                }
                WindowSet.ChangeCommand(text, incomingValue);
                string actorValue;
                if (message.Incoming)
                {
                    actorValue = "";
                }
                else
                {
                    actorValue = message.Actor;
                }
                WindowSet.ChangeCommand(text, actorValue);
                WindowSet.ChangeCommand(text, message.Received);
                string deletedValue;
                if (message.deleted)
                {
                    deletedValue = "1";
                }
                else
                {
                    deletedValue = "0";
                }
                WindowSet.ChangeCommand(text, deletedValue);
                WindowSet.ChangeCommand(text, message.Message);
                // The length check keeps the index length - 1 from going negative before the last
                // position is paired with a newline.
                if (EmulatorHelper.ChangeCommand(text) > 0)
                {
                    Package.ChangeCommand(ProjectScopeLineSite.ChangeCommand(text, EmulatorHelper.ChangeCommand(text) - 1, 1), '\n');
                }
            }
            return TemplateStream.ChangeCommand(text);
        }

        static DriveEventArgs CreateLegacyRecord(int? rowid, object[] record)
        {
            return new MenuItemStack(record, rowid);
        }

        static DriveEventArgs CreateVersion5Record(int? rowid, object[] record)
        {
            return new ImageStream(record, rowid);
        }

        static DriveEventArgs CreateVersion6Record(int? rowid, object[] record)
        {
            return new EditorDictionary(record, rowid);
        }

        static DriveEventArgs CreateVersion8Record(int? rowid, object[] record)
        {
            return new EditorDictionary(record, rowid);
        }
        /// <summary>
        /// Signature shared by the four factories: an optional rowid and the column values in queue
        /// order.
        /// </summary>
        internal delegate DriveEventArgs DiskToken(int? rowid, object[] record);
        static DiskToken legacyFactory;
        static DiskToken version5Factory;
        static DiskToken version6Factory;
        static DiskToken version8Factory;
    }
}
