/*
 * Describes database tables as ordered lists of PackageList column descriptors. DeviceQueue is the
 * base type whose ChangeCommand returns that list. MenuEventArgs.ReadDeletedMessages places row
 * values by the list's order, so a subclass must list its columns in the order its records expect.
 * DeviceQueue also offers a trailing-zero-byte check and a static builder that turns a Hashtable
 * of columns and values into a condition string. AssistantStack supplies one fixed list of score
 * columns, and PackageList holds each column's name, kind, default value and flag.
 */
using System;
using System.Collections.Generic;
using System.Text;
using ipbe.presenter.SQL;
using System.Collections;
using BackupExtractor;
using ipbe;
using ipbe.data;

namespace a
{
    public abstract class DeviceQueue
    {

        /// <summary>
        /// Both ReadDeletedMessages and the script builder in MenuEventArgs walk the returned list
        /// in order.
        /// </summary>
        public abstract List<PackageList> ChangeCommand();


        /// <summary>
        /// True only when length exceeds 1 and the byte at length - 1 is zero. For {0x41, 0x00}
        /// with length 2 the result is true, while a lone zero byte with length 1 gives false.
        /// length must not exceed data.Length, or the index throws IndexOutOfRangeException; length
        /// 0 or 1 returns without indexing.
        /// </summary>
        public virtual bool AddAspect(byte[] data, int length)
        {
            bool terminated;
            if (length > 1)
            {
                terminated = (data[length - 1] == 0);
            }
            else
            {
                terminated = false;
            }
            return terminated;
        }

        /// <summary>
        /// Opens a parenthesis and appends one clause per key, each ending in AND, then closes with
        /// 1=1 so the last AND has a right-hand operand. Columns of kind windowLength add only
        /// rowid= and the column name, while other kinds also add the key's value. Hashtable
        /// enumeration order is unspecified, so clause order can differ between two tables with the
        /// same contents.
        /// </summary>
        public static string EditTreeNode(Hashtable values)
        {
            StringBuilder condition = QueueInfo.ChangeCommand(512);
            ClientEventArgs.ChangeCommand(condition, "(");
            IEnumerator keys = values.Keys.GetEnumerator();
            try
            {
                while (keys.MoveNext())
                {
                    object key = keys.Current;
                    // Every key must be a PackageList; any other key type throws
                    // InvalidCastException here.
                    PackageList column = (PackageList)key;
                    if (column.ang == MethodLayout.windowLength)
                    {
                        ClientEventArgs.ChangeCommand(condition, MenuOptions.ChangeCommand("rowid=", column.parentLock, " AND "));
                    }
                    else
                    {
                        ClientEventArgs.ChangeCommand(condition, TemplateDictionary.ChangeCommand(new object[] { "rowid=", column.parentLock, " AND ", values[key], " AND " }));
                    }
                }
            }
            finally
            {
                // Disposes the enumerator if it implements IDisposable, as foreach would, even
                // when the cast above throws.
                System.IDisposable disposable = keys as System.IDisposable;
                if ((disposable != null))
                {
                    disposable.Dispose();
                }
            }
            ClientEventArgs.ChangeCommand(condition, "1=1))\n = 0;\n");
            return TemplateStream.ChangeCommand(condition);
        }
    }

    public sealed class AssistantStack : DeviceQueue
    {
        public AssistantStack() { }
        /// <summary>
        /// Adds 35 columns in fixed order; ReadDeletedMessages-style readers depend on that order.
        /// Five entries have an empty name, so lookups by name cannot tell them apart. The flag is
        /// true only for ztL1kStrScore, tz20DRtScore and zDRRank.
        /// </summary>
        public override List<PackageList> ChangeCommand()
        {
            List<PackageList> columns = DiskSiteLineSite.ChangeCommand();
            ActivatorDesignerLineSite.ChangeCommand(columns, new PackageList("zScore", MethodLayout.outputList, false));
            ActivatorDesignerLineSite.ChangeCommand(columns, new PackageList("zStrScore", MethodLayout.outputList, false));
            ActivatorDesignerLineSite.ChangeCommand(columns, new PackageList("zPScore", MethodLayout.outputList, false));
            ActivatorDesignerLineSite.ChangeCommand(columns, new PackageList("zTScore", MethodLayout.outputList, false));
            ActivatorDesignerLineSite.ChangeCommand(columns, new PackageList("tzStrScore", MethodLayout.outputList, false));
            ActivatorDesignerLineSite.ChangeCommand(columns, new PackageList("zGTScore", MethodLayout.outputList, false));
            ActivatorDesignerLineSite.ChangeCommand(columns, new PackageList("zGPScore", MethodLayout.outputList, false));
            ActivatorDesignerLineSite.ChangeCommand(columns, new PackageList("zccLossScore", MethodLayout.outputList, false));
            ActivatorDesignerLineSite.ChangeCommand(columns, new PackageList("tzccLossStrScore", MethodLayout.outputList, false));
            ActivatorDesignerLineSite.ChangeCommand(columns, new PackageList("tzccLossPScore", MethodLayout.parentLock, false));
            ActivatorDesignerLineSite.ChangeCommand(columns, new PackageList("zccLossGTScore", MethodLayout.outputList, false));
            ActivatorDesignerLineSite.ChangeCommand(columns, new PackageList("zccLossGPScore", MethodLayout.outputList, false));
            ActivatorDesignerLineSite.ChangeCommand(columns, new PackageList("tzccRecieveScore", MethodLayout.outputList, false));
            ActivatorDesignerLineSite.ChangeCommand(columns, new PackageList("tzccRecieveStrScore", MethodLayout.outputList, false));
            ActivatorDesignerLineSite.ChangeCommand(columns, new PackageList("tzccRecievePScore", MethodLayout.outputList, false));
            ActivatorDesignerLineSite.ChangeCommand(columns, new PackageList("ztG2kStrScore", MethodLayout.outputList, false));
            ActivatorDesignerLineSite.ChangeCommand(columns, new PackageList("ztG3kStrScore", MethodLayout.outputList, false));
            ActivatorDesignerLineSite.ChangeCommand(columns, new PackageList("ztL1kStrScore", MethodLayout.keywordsDisposed, true));
            ActivatorDesignerLineSite.ChangeCommand(columns, new PackageList("ztN1kStrScore", MethodLayout.keywordsDisposed, false));
            ActivatorDesignerLineSite.ChangeCommand(columns, new PackageList("ztN2kStrScore", MethodLayout.outputList, false));
            ActivatorDesignerLineSite.ChangeCommand(columns, new PackageList("ztN3kStrScore", MethodLayout.outputList, false));
            ActivatorDesignerLineSite.ChangeCommand(columns, new PackageList("ztPlt15StrScore", MethodLayout.outputList, false));
            ActivatorDesignerLineSite.ChangeCommand(columns, new PackageList("tzTStrScore", MethodLayout.outputList, false));
            ActivatorDesignerLineSite.ChangeCommand(columns, new PackageList("tzGPrtScore", MethodLayout.parentLock, false));
            ActivatorDesignerLineSite.ChangeCommand(columns, new PackageList("", MethodLayout.outputList, false));
            ActivatorDesignerLineSite.ChangeCommand(columns, new PackageList("", MethodLayout.windowLength, false));
            ActivatorDesignerLineSite.ChangeCommand(columns, new PackageList("", MethodLayout.outputList, false));
            ActivatorDesignerLineSite.ChangeCommand(columns, new PackageList("", MethodLayout.outputList, false));
            ActivatorDesignerLineSite.ChangeCommand(columns, new PackageList("tzGPrtStrScore", MethodLayout.parentLock, false));
            ActivatorDesignerLineSite.ChangeCommand(columns, new PackageList("", MethodLayout.parentLock, false));
            ActivatorDesignerLineSite.ChangeCommand(columns, new PackageList("tz20DRtScore", MethodLayout.parentLock, true));
            ActivatorDesignerLineSite.ChangeCommand(columns, new PackageList("tzpwbScore", MethodLayout.outputList, false));
            ActivatorDesignerLineSite.ChangeCommand(columns, new PackageList("tzpwbStrScore", MethodLayout.optionsID, false));
            ActivatorDesignerLineSite.ChangeCommand(columns, new PackageList("zDRRank", MethodLayout.activeWindow, true));
            ActivatorDesignerLineSite.ChangeCommand(columns, new PackageList("zStrRank", MethodLayout.outputList, false));
            return columns;
        }
    }

    public sealed class PackageList
    {

        /// <summary>
        /// flag and defaultValue are optional: defaultValue goes to anh and flag to ani. outputList
        /// is never set here, so it stays false.
        /// </summary>
        public PackageList(string name, MethodLayout kind, bool flag = false, object defaultValue = default(object))
        {
            this.parentLock = name;
            this.ang = kind;
            this.anh = defaultValue;
            this.ani = flag;
        }
        /// <summary>
        /// Column name, matched against row keys in ReadDeletedMessages and written into conditions
        /// and scripts.
        /// </summary>
        public string parentLock;
        /// <summary>
        /// Column kind; EditTreeNode compares it with MethodLayout.windowLength.
        /// </summary>
        public MethodLayout ang;
        public object anh;
        public bool ani;
        public bool outputList;
    }
}
