/*
 * Builds voicemail view models from a backup and writes them out as text. The public
 * ChangeCommand(MemoryHelper) first fills an int-keyed dictionary of the backup's files, using an
 * id obtained from each file's so value. It then writes a database from the backup to a temporary
 * path, reads its voicemail rows through the private reader, and pairs each row with a file by
 * position in the id list. Whatever remains in the dictionary afterwards is added with an empty
 * row. The string-returning overload writes a header and nine fields per voicemail into a
 * StringBuilder.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using ipbe.presenter.SQL;
using System.Text.RegularExpressions;
using ipbe;
using IPhoneBackupUtil.a;
using Namespace;
using ipbe.data;
using BackupExtractor;

namespace a
{
    public static partial class EmulatorManager
    {
        /// <summary>
        /// Built once for the type and applied to each backup file's so text while the file
        /// dictionary is filled.
        /// </summary>
        static private Regex fileIdPattern = a.BitmapLayoutLineSite.ChangeCommand(a.ActionTree.ChangeCommand(103695));

        public static ipbe.presenter.SQL.VoicemailVM[] ChangeCommand(MemoryHelper backup)
        {
            System.Collections.Generic.List<ipbe.presenter.SQL.VoicemailVM> voicemails = DomainCollectionLineSite.ChangeCommand();

            System.Collections.Generic.Dictionary<int, a.MenuItemAttribute> files = OutlineDesignerLineSite.ChangeCommand();

            // Declared outside the loop; every pass overwrites it through the out argument, which
            // the called method must assign.
            int fileId = 0;
            foreach (a.MenuItemAttribute file in backup.csm())
            {
                string idText = a.OptionsSerializer.ChangeCommand(a.SolutionTable.ChangeCommand(fileIdPattern, file.so));
                OutlineStreamLineSite.ChangeCommand(idText, out fileId);

                // Hands the dictionary, the id and the file to a helper; the dictionary's entries
                // are what the loops below look up by id and finally add as leftovers.
                PcitureManagerLineSite.ChangeCommand(files, fileId, file);
            }

            // The order of these ids decides which file goes with which database row, because rows
            // are matched to ids by position.
            System.Collections.Generic.List<int> fileIds = a.ToolbarAttributeLineSite.ChangeCommand(ActivitySettingsLineSite.ChangeCommand(files));

            AddinQueueLineSite.ChangeCommand(fileIds);

            string tempPath = a.GroupType.ChangeCommand();
            try
            {
                // Writes a database from the backup to tempPath; the reader below expects a
                // voicemail table in it.
                backup.csa().ChangeCommand(tempPath, backup.ou);

                // Position in fileIds of the next file to pair; it only advances when a file is
                // taken, so with 3 ids and 5 rows the last two rows get a null file.
                int index = 0;

                foreach (IconEventArgs row in ChangeCommand(tempPath))
                {
                    // filename in iPhoneBackup
                    a.MenuItemAttribute file = null;

                    // exist any file path in device system
                    if (index < ActionCollection.ChangeCommand(fileIds))
                    {
                        // get file path
                        file = BitmapManagerLineSite.ChangeCommand(files, a.SelectionType.ChangeCommand(fileIds, index));
                        // pop from collection list
                        OutlineLoaderLineSite.ChangeCommand(files, a.SelectionType.ChangeCommand(fileIds, index));
                        index++;
                    }

                    // Voicemail Object List
                    PaneEventArgsLineSite.ChangeCommand(voicemails, a.ClientStream.ChangeCommand(row, file, backup.ou));
                }
            }
            catch { }
            finally
            {
                // Runs whether reading finished or threw, so the temporary path is handed to
                // PaneConverter in both cases.
                PaneConverter.ChangeCommand(tempPath);
            }

            // Add rest unknown files in device system
            foreach (System.Collections.Generic.KeyValuePair<int, a.MenuItemAttribute> entry in files)
            {
                System.Collections.Generic.KeyValuePair<int, a.MenuItemAttribute> remaining = entry;
                // The entry is copied into a local first because a foreach iteration variable is
                // read-only and cannot be passed by ref; each leftover file gets a fresh, empty
                // IconEventArgs in place of a database row.
                PaneEventArgsLineSite.ChangeCommand(voicemails, a.ClientStream.ChangeCommand(new IconEventArgs(), ConditionAttributeLineSite.ChangeCommand(ref remaining), backup.ou));
            }

            return a.TemplateTypeLineSite.ChangeCommand(voicemails);
        }

        /// <summary>
        /// Reads the voicemail rows of the database copy, one IconEventArgs per row in its field order.
        /// </summary>
        static System.Collections.Generic.IEnumerable<IconEventArgs> ChangeCommand(string databasePath)
        {
            // Each object[] follows the SELECT's column order, so the column list and the indexes
            // 0 to 9 below must change together.
            foreach (object[] values in a.WindowSet.cwc(databasePath, "SELECT ROWID, remote_uid, date, token, sender, callback_num, duration, expiration, trashed_date, flags FROM voicemail").Values)
            {
                IconEventArgs row = new IconEventArgs();
                // An "as long?" conversion yields null rather than throwing when the value is not
                // a boxed long, for example a database null or a value stored as another numeric
                // type; the string conversions behave the same way.
                row.parentLock = values[0] as long?;
                row.outputList = values[1] as long?;
                row.windowLength = values[2] as long?;
                row.aoc = values[3] as string;
                row.aod = values[4] as string;
                row.aoe = values[5] as string;
                row.colorAvailable = values[6] as long?;
                row.keywordsDisposed = values[7] as long?;
                row.optionsID = values[8] as long?;
                row.activeWindow = values[9] as long?;
                yield return row;
            }
        }

        public static string ChangeCommand(ipbe.presenter.SQL.VoicemailVM[] voicemails)
        {
            StringBuilder builder = a.ContextAttribute.ChangeCommand();

            a.MenuTable.ChangeCommand(builder, a.ActionTree.ChangeCommand(103514));

            foreach (ipbe.presenter.SQL.VoicemailVM voicemail in voicemails)
            {
                a.WindowSet.ChangeCommand(builder, voicemail.id.ToString());
                // file is only read when hasData is true; otherwise a fixed text from the lookup
                // is written in its place.
                a.WindowSet.ChangeCommand(builder, voicemail.hasData ? voicemail.@file.so : a.ActionTree.ChangeCommand(103680));
                a.WindowSet.ChangeCommand(builder, voicemail.date);
                a.WindowSet.ChangeCommand(builder, voicemail.sender);
                a.WindowSet.ChangeCommand(builder, voicemail.callback);
                a.WindowSet.ChangeCommand(builder, voicemail.duration.ToString());
                a.WindowSet.ChangeCommand(builder, voicemail.expiresOn);
                a.WindowSet.ChangeCommand(builder, voicemail.trashedOn);
                a.WindowSet.ChangeCommand(builder, voicemail.flags.ToString());

                // The positive-count guard keeps the index count - 1 from dropping below zero;
                // with a count of 40 the call gets index 39 and length 1, and its result goes to
                // Package together with '\n'.
                if (a.EmulatorHelper.ChangeCommand(builder) > 0) Package.ChangeCommand(a.ProjectScopeLineSite.ChangeCommand(builder, a.EmulatorHelper.ChangeCommand(builder) - 1, 1), '\n');
            }

            return a.TemplateStream.ChangeCommand(builder);
        }
    }
}
