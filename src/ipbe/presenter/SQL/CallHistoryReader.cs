/*
 * Reads call-history rows from a backup folder into Call records and can write them out as CSV.
 * CallsCallDbVersion reports 8 or 4, and CallsDbFileName picks the file for that version. Each row
 * then goes through cctProcessRowV8 or cctProcessRow. The MemoryHelper overload first writes its
 * data into a folder from GroupType.ChangeCommand. It reads that folder through the string
 * overload, then runs PaneConverter.ChangeCommand on it in a finally block, even when reading
 * throws.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.IO.Compression;
using System.Xml.Serialization;
using PS = ipbe.presenter.SQL;
using a;
using IPhoneBackupUtil.a;
 
 
namespace ipbe.presenter.SQL {
    public static class CallHistoryReader {
        public static ipbe.presenter.SQL.Call[] ReadCalls(MemoryHelper calls) {
            string text = GroupType.ChangeCommand();
            try {
                calls.csu().ChangeCommand(text, calls.ou);
                return ReadCalls(text);
            } finally {
                PaneConverter.ChangeCommand(text);
            }
        }
        public static ipbe.presenter.SQL.Call[] ReadCalls(string tmpFolder) {
            List<ipbe.presenter.SQL.Call> list = new List<ipbe.presenter.SQL.Call>();
            int num = CallsCallDbVersion(tmpFolder);
            string fileName = CallsDbFileName(num);
            Dictionary<int, string[]> dictionary = WindowSet.ChangeCommand(tmpFolder, fileName);
            foreach (string[] array in dictionary.Values) {
                // Version 8 and up stores direction and connection as separate numeric columns;
                // older layouts pack them into one flag column.
                if (num >= 8) {
                    list.Add(cctProcessRowV8(array));
                } else {
                    list.Add(cctProcessRow(array));
                }
            }
            return list.ToArray();
        }
        public static string ToCsv(ipbe.presenter.SQL.Call[] someCalls) {
            StringBuilder stringBuilder = new StringBuilder();
            MenuTable.ChangeCommand(stringBuilder, ActionTree.ChangeCommand(57486));
            foreach (ipbe.presenter.SQL.Call call in someCalls) {
                // The actor goes in the first column for incoming calls and in the second for
                // outgoing ones; the other column gets a fixed string.
                WindowSet.ChangeCommand(stringBuilder, call.Incoming ? call.Actor : ActionTree.ChangeCommand(57559));
                WindowSet.ChangeCommand(stringBuilder, call.Incoming ? ActionTree.ChangeCommand(57559) : call.Actor);
                WindowSet.ChangeCommand(stringBuilder, call.Start);
                WindowSet.ChangeCommand(stringBuilder, call.Duration);
                // Swaps the row's final character for a newline to end the row.
                if (stringBuilder.Length > 0) {
                    stringBuilder.Remove(stringBuilder.Length - 1, 1).Append("\n");
                }
            }
            return stringBuilder.ToString();
        }
        private static ipbe.presenter.SQL.Call cctProcessRowV8(string[] aCallStr) {
            string text = aCallStr[0];
            DateTime? aTimestamp = WindowSet.cwb(aCallStr[1]);
            // Duration is parsed as whole seconds; for example "90" gives 1 minute 30 seconds. A
            // non-numeric value makes int.Parse throw, which aborts the whole read.
            TimeSpan aDuration = new TimeSpan(0, 0, int.Parse(aCallStr[2]));
            bool aIncoming = int.Parse(aCallStr[3]) == 0;
            bool aConnected = int.Parse(aCallStr[4]) == 1;
            ipbe.presenter.SQL.Call call = new ipbe.presenter.SQL.Call(text, aTimestamp, aDuration, aIncoming, aConnected);
            return call;
        }
        private static ipbe.presenter.SQL.Call cctProcessRow(string[] aCallStr) {
            if (aCallStr[0].Length == 0) {
                aCallStr[0] = ActionTree.ChangeCommand(57564);
            }
            int num = int.Parse(aCallStr[3]);
            // Values of 2097152 or more are reported but still parsed.
            if (num >= 2097152) {
                ToolboxSerializer.ChangeCommand(ControlTable.ChangeCommand(ActionTree.ChangeCommand(57579), num));
            }
            // Example: flags 5 = 4|1 gives a connected outgoing call, so Incoming is false. Bit 8
            // is expected to be set exactly when the actor was empty and replaced above; a
            // mismatch is reported, not rejected.
            bool aConnected = (num & 4) > 0;
            bool aOutgoing = (num & 1) > 0;
            bool aUnknownFlag = (num & 8) > 0;
            if (aUnknownFlag != (aCallStr[0] == ActionTree.ChangeCommand(57564))) {
                ToolboxSerializer.ChangeCommand(ActionTree.ChangeCommand(57664));
            }
            ipbe.presenter.SQL.Call call = new ipbe.presenter.SQL.Call(aCallStr[0], WindowSet.cwb(aCallStr[1]), new TimeSpan(0, 0, int.Parse(aCallStr[2])), !aOutgoing, aConnected);
            return call;
        }
        private static string CallsDbFileName(int dbVersion) {
            if (dbVersion >= 8) {
                return ActionTree.ChangeCommand(57713);
            }
            return ActionTree.ChangeCommand(57863);
        }
        private static int CallsCallDbVersion(string aTmpFolder) {
            // Only two results are possible: 4 by default, or 8 when the check on the folder
            // succeeds.
            int num = 4;
            if (WindowSet.AddAspect(aTmpFolder, ActionTree.ChangeCommand(57958))) {
                num = 8;
            }
            return num;
        }
    }
}
