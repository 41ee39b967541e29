/*
 * Reads two kinds of records, DeploymentList and WhatsAppMessage, from a database copied out of a
 * backup, and turns them back into text. Each kind has a pair of readers. The MemoryHelper
 * overload writes the database through backup.cta() to a temporary path, calls the path-based
 * reader and passes the path to PaneConverter in a finally block. The path-based reader queries
 * rows as string arrays and builds records by column position. The AddAspect overloads write a
 * header and each record's fields into a StringBuilder, applying the same end-of-record step.
 * EditTreeNode builds messages from parsed text instead of a database.
 */
using ipbe.presenter.SQL;
using System;
using System.Collections.Generic;
using System.Text;
using ipbe.plugins.Fallback.v1;
using IPhoneBackupUtil.a;
using Namespace;
using BackupExtractor;
using ipbe;
using iPhoneManager;
using iPhoneBackupExtractor;

namespace a
{
    public static class OptionsResolver
    {
        public static DeploymentList[] ChangeCommand(MemoryHelper backup)
        {
            string tempPath = a.GroupType.ChangeCommand();
            try
            {
                backup.cta().ChangeCommand(tempPath, backup.ou);
                // The return value is computed before the finally block runs, so the database is
                // fully read before its path goes to PaneConverter.
                return a.OptionsResolver.ChangeCommand(tempPath);
            }
            finally
            {
                PaneConverter.ChangeCommand(tempPath);
            }
        }

        public static DeploymentList[] ChangeCommand(string databasePath)
        {
            System.Collections.Generic.List<DeploymentList> entries = a.TextFileConverterLineSite.ChangeCommand();

            // Any exception while querying or parsing is caught here and the entries gathered so
            // far are returned, so a failure gives a partial or empty array instead of an error.
            try
            {
                System.Collections.Generic.Dictionary<int, string[]> rows = a.WindowSet.ChangeCommand(databasePath, a.ActionTree.ChangeCommand(103928));
                // Columns are taken by position: 0 id, 1 passed as name, 2 date text, 3 and 4
                // integers, 5 passed as detail; a row with fewer than six fields throws
                // IndexOutOfRangeException, which ends the loop through the catch below.
                foreach (string[] t in a.FunctionLineSite.ChangeCommand(rows))
                {
                    string idText = t[0];
                    string firstText = t[3];
                    string secondText = t[4];

                    // Zero defaults come first; the out calls below overwrite them, since any
                    // method taking an out argument must assign it.
                    long id = 0L;
                    int first = 0;
                    int second = 0;

                    // parsing
                    PluginTreeLineSite.ChangeCommand(idText, out id);
                    OutlineStreamLineSite.ChangeCommand(firstText, out first);
                    OutlineStreamLineSite.ChangeCommand(secondText, out second);
                    // result
                    a.OptionsFactoryLineSite.ChangeCommand(entries, new DeploymentList(id, t[1], a.WindowSet.cwb(t[2])
                                                        , first, second, t[5]));
                }
            }
            catch (Exception) { }

            return VectorManagerLineSite.ChangeCommand(entries);
        }

        public static string AddAspect(DeploymentList[] entries)
        {
            StringBuilder builder = a.ContextAttribute.ChangeCommand();

            a.MenuTable.ChangeCommand(builder, a.ActionTree.ChangeCommand(104144));

            foreach (DeploymentList s in entries)
            {
                // s.parentLock can be passed by ref although s is the foreach variable: only the
                // reference is read-only, while the fields of the object it points to are ordinary
                // variables.
                a.WindowSet.ChangeCommand(builder, ComponentTokenLineSite.ChangeCommand(ref s.parentLock, a.MenuItemAttributeLineSite.ChangeCommand()));
                a.WindowSet.ChangeCommand(builder, s.aok);
                DateTime? date;
                // Only when BookmarkOptionsLineSite returns true is the date taken out and
                // converted through RegistryContextLineSite; otherwise s.aol is written unchanged.
                if (a.BookmarkOptionsLineSite.ChangeCommand(ref s.aol))
                {
                    DateTime value = a.DeploymentOptionsLineSite.ChangeCommand(ref s.aol);
                    date = a.RegistryContextLineSite.ChangeCommand(ref value);
                }
                else
                {
                    date = s.aol;
                }
                a.WindowSet.ChangeCommand(builder, date);
                a.WindowSet.ChangeCommand(builder, DomainScope.ChangeCommand(ref s.aom, a.MenuItemAttributeLineSite.ChangeCommand()));
                a.WindowSet.ChangeCommand(builder, DomainScope.ChangeCommand(ref s.outputList, a.MenuItemAttributeLineSite.ChangeCommand()));
                a.WindowSet.ChangeCommand(builder, s.aon);

                // The same end-of-record step as in the voicemail writer: the count - 1 index is
                // used only when the count is positive, so an empty builder is left alone.
                if (a.EmulatorHelper.ChangeCommand(builder) > 0)
                    Package.ChangeCommand(a.ProjectScopeLineSite.ChangeCommand(builder, a.EmulatorHelper.ChangeCommand(builder) - 1, 1), '\n');
            }

            return a.TemplateStream.ChangeCommand(builder);
        }

        /// <summary>
        /// Follows the same copy, read and finally order as the DeploymentList overload, but reads
        /// messages through cwp.
        /// </summary>
        public static ipbe.presenter.SQL.WhatsAppMessage[] cwo(MemoryHelper backup)
        {
            string tempPath = a.GroupType.ChangeCommand();
            try
            {
                backup.cta().ChangeCommand(tempPath, backup.ou);
                return a.OptionsResolver.cwp(tempPath);
            }
            finally
            {
                PaneConverter.ChangeCommand(tempPath);
            }
        }

        public static ipbe.presenter.SQL.WhatsAppMessage[] cwp(string databasePath)
        {
            System.Collections.Generic.List<ipbe.presenter.SQL.WhatsAppMessage> messages = ViewQueueLineSite.ChangeCommand();

            // Unlike the DeploymentList reader there is no catch here: a short row or a failing
            // query reaches the caller, where cwo's finally still passes the temporary path to
            // PaneConverter.
            System.Collections.Generic.Dictionary<int, string[]> rows = a.WindowSet.ChangeCommand(databasePath, a.ActionTree.ChangeCommand(104306));
            // Columns by position: 0 id, 1 chat id, 2 status, 3 type, 4 date text, 5 to 7 text,
            // sender and recipient, handed on in the same order as the WhatsAppMessage
            // constructor's parameters.
            foreach (string[] h in a.FunctionLineSite.ChangeCommand(rows))
            {
                string idText = h[0];
                string statusText = h[2];
                string typeText = h[3];

                long id = 0L;
                int status = 0;
                int type = 0;

                // parsing
                PluginTreeLineSite.ChangeCommand(idText, out id);
                OutlineStreamLineSite.ChangeCommand(statusText, out status);
                OutlineStreamLineSite.ChangeCommand(typeText, out type);
                // result
                XmlFileLoaderLineSite.ChangeCommand(messages, a.ControlCollectionLineSite.ChangeCommand(id, h[1], status, type, a.WindowSet.cwb(h[4])
                                                        , h[5], h[6], h[7]));
            }

            return EmulatorInfoLineSite.ChangeCommand(messages);
        }

        public static string AddAspect(ipbe.presenter.SQL.WhatsAppMessage[] messages)
        {
            StringBuilder builder = a.ContextAttribute.ChangeCommand();

            a.MenuTable.ChangeCommand(builder, a.ActionTree.ChangeCommand(104528));
            foreach (ipbe.presenter.SQL.WhatsAppMessage s in messages)
            {
                // The eight fields are written in constructor order, with Status and Type turned
                // into text through ToString.
                a.WindowSet.ChangeCommand(builder, ComponentTokenLineSite.ChangeCommand(ref s.Id, a.MenuItemAttributeLineSite.ChangeCommand()));
                a.WindowSet.ChangeCommand(builder, s.ChatId);
                a.WindowSet.ChangeCommand(builder, s.Status.ToString());
                a.WindowSet.ChangeCommand(builder, s.Type.ToString());
                DateTime? date;
                if (a.BookmarkOptionsLineSite.ChangeCommand(ref s.Date))
                {
                    DateTime value = a.DeploymentOptionsLineSite.ChangeCommand(ref s.Date);
                    date = a.RegistryContextLineSite.ChangeCommand(ref value);
                }
                else
                {
                    date = s.Date;
                }
                a.WindowSet.ChangeCommand(builder, date);
                a.WindowSet.ChangeCommand(builder, s.Text);
                a.WindowSet.ChangeCommand(builder, s.From);
                a.WindowSet.ChangeCommand(builder, s.To);

                if (a.EmulatorHelper.ChangeCommand(builder) > 0)
                    Package.ChangeCommand(a.ProjectScopeLineSite.ChangeCommand(builder, a.EmulatorHelper.ChangeCommand(builder) - 1, 1), '\n');
            }
            return a.TemplateStream.ChangeCommand(builder);
        }

        public static ipbe.presenter.SQL.WhatsAppMessage[] EditTreeNode(string text)
        {
            System.Collections.Generic.List<ipbe.presenter.SQL.WhatsAppMessage> messages = ViewQueueLineSite.ChangeCommand();
            // Each Hashtable the parser yields for the text becomes one message, created by
            // ConditionTypeLineSite and added in the parser's order.
            foreach (System.Collections.Hashtable message in AssistantDesigner.ChangeCommand(text, new RegistryAttribute()))
            {
                ipbe.presenter.SQL.WhatsAppMessage item = a.ConditionTypeLineSite.ChangeCommand();

                foreach (System.Collections.DictionaryEntry field in message)
                {
                    System.Collections.DictionaryEntry current = field;
                    PackageList value = (PackageList)MemoryTypeLineSite.ChangeCommand(ref current);
                }

                XmlFileLoaderLineSite.ChangeCommand(messages, item);
            }

            return EmulatorInfoLineSite.ChangeCommand(messages);
        }
    }
}
