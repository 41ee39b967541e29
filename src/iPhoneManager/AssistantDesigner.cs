/*
 * Finds records in a raw database file by trying every byte offset as a possible record start.
 * SolutionOptions reads the whole file into memory and parses its header with ReadHeader. At each
 * offset that table.AddAspect accepts, it calls ParseRecord, which reads one serial type per
 * column and then the column values, and returns null on any inconsistency so the scan moves on.
 * FunctionHelper runs that scan and fills in a null entry for each layout column a record lacks.
 * Both enumerators keep their progress in a state field: -2 is a fresh enumerable, 0 is ready to
 * start, 1 is mid-scan and -1 is finished.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Linq;
using System.Collections;
using System.IO;
using a;
using BackupExtractor;
using ipbe;
using ipbe.data;
using IPhoneBackupUtil.a;
using FileStream = System.IO.FileStream;

namespace iPhoneManager
{
    /*
     * Carves records out of a raw database file.  The file starts with a
     * fixed-size header; each record starts with a list of serial types,
     * one per column, followed by the column values.
     */
    public static partial class AssistantDesigner
    {
        public static bool parentLock = true;

        /* Read the database file header. */
        private static RegistryDesigner ReadHeader(byte[] data)
        {
            // Every field is read big-endian at a fixed offset with a width of 1, 2 or 4 bytes.
            // For example, the bytes 0x10 0x00 at offset 16 give anj = 4096. A field lying past
            // the end of a short buffer becomes -1, because that is what ReadInteger returns for
            // an out-of-range read.
            RegistryDesigner header = new RegistryDesigner
            {
                anj = ReadInteger(data, 16, 2),
                outputList = ReadInteger(data, 18, 1),
                windowLength = ReadInteger(data, 19, 1),
                colorAvailable = ReadInteger(data, 20, 1),
                keywordsDisposed = ReadInteger(data, 21, 1),
                optionsID = ReadInteger(data, 22, 1),
                activeWindow = ReadInteger(data, 23, 1),
                fontPosition = ReadInteger(data, 24, 4),
                fontLength = ReadInteger(data, 24, 4),
                previousManager = ReadInteger(data, 32, 4),
                handlerHandle = ReadInteger(data, 36, 4),
                cancelMap = ReadInteger(data, 40, 4),
                ank = (FormTable)ReadInteger(data, 44, 4),
                previousCategory = ReadInteger(data, 48, 4),
                propStoreLength = ReadInteger(data, 52, 4),
                anl = (ProjectTree)ReadInteger(data, 56, 4),
                lastNode = ReadInteger(data, 60, 4),
                messageEnabled = ReadInteger(data, 64, 4),
                lastHandler = ReadInteger(data, 66, 4),
                parentFont = ReadInteger(data, 68, 4),
                previousTimer = ReadInteger(data, 92, 4)
            };
            // The two text fields are filled after the initializer because decoding them needs
            // header.anl, the value read at offset 56, to choose the encoding. They take 16 bytes
            // at offset 0 and 20 bytes at offset 72.
            header.parentLock = ReadString(data, 0, 16, header.anl);
            header.anm = ReadString(data, 72, 20, header.anl);
            return header;
        }

        /* Get an integer of specified length from an array of bytes and the
         * specified offset.
         */
        private static int ReadInteger(byte[] data, long offset, int size)
        {
            // A range that runs past the buffer gives -1 instead of throwing, so truncated
            // candidates do not abort the scan.
            if (offset + size > data.Length)
            {
                return -1;
            }
            else if (size == 1) { return data[offset]; }
            else if (size == 2) { return data[offset] << 8 | data[offset + 1]; }
            else if (size == 3) { return ((data[offset] << 8 | data[offset + 1]) << 8 | data[offset + 2]); }
            else if (size == 4) { return (((data[offset] << 8 | data[offset + 1]) << 8 | data[offset + 2]) << 8 | data[offset + 3]); }
            else if (size == 5) { return ((((data[offset] << 8 | data[offset + 1]) << 8 | data[offset + 2]) << 8 | data[offset + 3]) << 8 | data[offset + 4]); }
            else if (size == 6) { return (((((data[offset] << 8 | data[offset + 1]) << 8 | data[offset + 2]) << 8 | data[offset + 3]) << 8 | data[offset + 4]) << 8 | data[offset + 5]); }
            else if (size == 7) { return ((((((data[offset] << 8 | data[offset + 1]) << 8 | data[offset + 2]) << 8 | data[offset + 3]) << 8 | data[offset + 4]) << 8 | data[offset + 5]) << 8 | data[offset + 6]); }

            // Any size outside 1 to 7, including 0, falls through to 0.
            return 0;
        }

        /* Get the data (in an array of bytes) of the specified length from
         * and array of bytes. Essentially a subarray.
         */
        private static byte[] ReadBytes(byte[] data, long offset, int size)
        {
            // A range past the end yields null. Callers that store this result can therefore hold
            // a null byte array.
            if (offset + size > data.Length)
            {
                return null;
            }

            // The offset is narrowed to int before the slice is taken by
            // ProcessInfo.QuoteMenuItem.
            return ProcessInfo.QuoteMenuItem(data, (int)offset, size);
        }

        /// <summary>
        /// Picks one of three encodings by type: windowLength uses StoreTokenLineSite, outputList
        /// uses ReferenceService, and every other value uses DiskTree. It returns null when the
        /// range runs past the data.
        /// </summary>
        private static string ReadString(byte[] data, long offset, int size, ProjectTree type)
        {
            if (offset + size > data.Length)
            {
                return null;
            }

            if (type == ProjectTree.windowLength)
            {
                return ActionSettings.ChangeCommand(StoreTokenLineSite.ChangeCommand(), data, (int)offset, size);
            }
            else if (type == ProjectTree.outputList)
            {
                return ActionSettings.ChangeCommand(ReferenceService.ChangeCommand(), data, (int)offset, size);
            }
            else
            {
                return ActionSettings.ChangeCommand(DiskTree.ChangeCommand(), data, (int)offset, size);
            }
        }

        /// <summary>
        /// Round-trip check: the bytes are decoded with the encoding chosen by type, encoded again
        /// with that same encoding, and compared byte for byte. Text that does not come back to
        /// exactly the original bytes is rejected.
        /// </summary>
        private static bool MatchesEncoding(byte[] data, long offset, int size, ProjectTree type)
        {
            string text = ReadString(data, offset, size, type);
            byte[] encoded = null;

            // An out-of-range read gives null text, and this method then reports a match.
            // ParseRecord's following ReadString call also gets null.
            if (text == null)
            {
                return (true);
            }

            if (type == ProjectTree.windowLength)
            {
                encoded = XmlFileCollection.ChangeCommand(StoreTokenLineSite.ChangeCommand(), text);
            }
            else if (type == ProjectTree.outputList)
            {
                encoded = XmlFileCollection.ChangeCommand(ReferenceService.ChangeCommand(), text);
            }
            else
            {
                encoded = XmlFileCollection.ChangeCommand(DiskTree.ChangeCommand(), text);
            }

            // A length difference already proves the round trip changed the bytes, so the loop
            // below is skipped.
            if (encoded.Length != size)
            {
                return false;
            }

            // The index i walks the source range, and i - offset maps it to the same position in
            // the re-encoded array.
            for (long i = offset; i < offset + size; i++)
            {
                if (data[i] != encoded[i - offset])
                {
                    return false;
                }
            }

            return true;
        }

        /// <summary>
        /// Text is rejected only when VectorStack.ChangeCommand finds a match against the string
        /// from ActionTree 103176. Null text passes.
        /// </summary>
        private static bool IsValidText(string text)
        {
            if (text != null && VectorStack.ChangeCommand(text, ActionTree.ChangeCommand(103176)))
            {
                return false;
            }

            return true;
        }

        /// <summary>
        /// Returns a lazy enumerable: nothing is read until enumeration starts. State -2 marks it
        /// as not yet handed out, so the first GetEnumerator returns this same object.
        /// </summary>
        [DebuggerHidden]
        public static IEnumerable<Hashtable> ChangeCommand(string path, DeviceQueue table)
        {
            FunctionHelper enumerable = new FunctionHelper();
            enumerable.table = table;
            enumerable.path = path;
            enumerable.state = -2;
            return enumerable;
        }

        /// <summary>
        /// The raw scanner behind ChangeCommand. It is just as lazy, and the file is opened on the
        /// first MoveNext.
        /// </summary>
        [DebuggerHidden]
        public static IEnumerable<Hashtable> AddAspect(string path, DeviceQueue table)
        {
            SolutionOptions enumerable = new SolutionOptions();
            enumerable.path = path;
            enumerable.table = table;
            enumerable.state = -2;
            return enumerable;
        }

        /// <summary>
        /// Works in two passes. The first reads one serial-type byte per column from offset and
        /// stores each column's value width in sizes. The second reads the values packed right
        /// after those type bytes and advances by each stored width. Any rejection returns null, so
        /// the caller treats this offset as no record.
        /// </summary>
        private static Hashtable ParseRecord(List<PackageList> columns, byte[] data, int offset, RegistryDesigner header)
        {
            Hashtable sizes = ImageResolverLineSite.ChangeCommand();
            Hashtable values = ImageResolverLineSite.ChangeCommand();

            foreach (PackageList column in columns)
            {

                // The type list ran off the end of the buffer, so no record can start here.
                if (offset >= data.Length)
                {
                    return null;
                }

                int serialType = data[offset];

                // Type 0 is a null value. A column whose ani flag is set rejects it. Otherwise the
                // column gets width 0 and a null value, so the second pass skips it.
                if (serialType == 0)
                {
                    if (column.ani)
                    {
                        return null;
                    }

                    DeviceFactoryLineSite.ChangeCommand(sizes, column, 0);
                    DeviceFactoryLineSite.ChangeCommand(values, column, null);
                }
                else if (serialType == 1)
                {
                    // Types 1 to 4 are integers whose byte width equals the type number.
                    DeviceFactoryLineSite.ChangeCommand(sizes, column, 1);

                }
                else if (serialType == 2)
                {
                    DeviceFactoryLineSite.ChangeCommand(sizes, column, 2);

                }
                else if (serialType == 3)
                {
                    DeviceFactoryLineSite.ChangeCommand(sizes, column, 3);

                }
                else if (serialType == 4)
                {
                    DeviceFactoryLineSite.ChangeCommand(sizes, column, 4);

                }
                else if (serialType == 5)
                {
                    // Type 5 takes 6 bytes.
                    DeviceFactoryLineSite.ChangeCommand(sizes, column, 6);

                }
                else if (serialType == 6)
                {
                    // Types 6 and 7 each take 8 bytes.
                    DeviceFactoryLineSite.ChangeCommand(sizes, column, 8);

                }
                else if (serialType == 7)
                {

                    DeviceFactoryLineSite.ChangeCommand(sizes, column, 8);
                }
                else if (serialType == 8 && (int)header.ank >= 4)
                {
                    // Columns of the outputList, windowLength or activeWindow kinds cannot hold
                    // these constant types, so the candidate is dropped.
                    if (column.ang == MethodLayout.outputList ||
                        column.ang == MethodLayout.windowLength ||
                        column.ang == MethodLayout.activeWindow)
                    {
                        return null;
                    }

                    // The value 0 is stored directly with width 0, so no value bytes are consumed
                    // for it.
                    DeviceFactoryLineSite.ChangeCommand(values, column, 0);
                    DeviceFactoryLineSite.ChangeCommand(sizes, column, 0);
                }
                else if (serialType == 9 && (int)header.ank >= 4)
                {
                    if (column.ang == MethodLayout.outputList ||
                        column.ang == MethodLayout.windowLength ||
                        column.ang == MethodLayout.activeWindow)
                    {
                        return null;
                    }

                    // Type 9 works the same way but stores the constant 1.
                    DeviceFactoryLineSite.ChangeCommand(sizes, column, 0);
                    DeviceFactoryLineSite.ChangeCommand(values, column, 1);
                }
                else if (serialType == 10 || serialType == 11)
                {
                    // Types 10 and 11 are never valid here.
                    return null;
                }
                else if (serialType >= 12 && serialType < 129)
                {
                    // For one-byte types 12 to 128, the width is half of (type - 12). For example,
                    // type 24 gives 6.0. For odd types, ImageScope and CommandFactoryLineSite turn
                    // the .5 quotient into an int.
                    DeviceFactoryLineSite.ChangeCommand(sizes, column, CommandFactoryLineSite.ChangeCommand(ImageScope.ChangeCommand((data[offset] - 12) / 2.0)));

                }
                else if (serialType >= 12)
                {
                    if (offset + 1 >= data.Length)
                    {
                        return null;
                    }

                    DeviceFactoryLineSite.ChangeCommand(sizes, column, (data[offset] - 128) * 64 + CommandFactoryLineSite.ChangeCommand(ImageScope.ChangeCommand((data[offset + 1] - 12) / 2.0)));
                    // This steps over the second type byte. Together with the shared increment
                    // below, that moves two bytes.
                    offset++;
                }
                else
                {
                    return null;
                }

                // Every accepted column consumes at least its one type byte.
                offset++;
            }

            // From here on, offset points at the first value byte, just after the last type byte.
            foreach (PackageList column in columns)
            {
                // Every column that reached this point got a width in the first pass. Widths of 0
                // mark nulls and constants, whose values were already stored.
                int size = (int)DomainProviderLineSite.ChangeCommand(sizes, column);

                if (size <= 0)
                {
                    continue;
                }

                switch (column.ang)
                {
                    // Read as a big-endian integer through ReadInteger, using the width from the
                    // type.
                    case MethodLayout.parentLock:
                        {
                            var value = ReadInteger(data, offset, size);
                            DeviceFactoryLineSite.ChangeCommand(values, column, value);
                            break;
                        }
                    // The text must satisfy DriveDesigner.ChangeCommand, which fills a Guid. The
                    // text itself is stored, not the parsed Guid.
                    case MethodLayout.activeWindow:
                        {
                            Guid parsed;

                            var value = ReadString(data, offset, size, header.anl);
                            if (!DriveDesigner.ChangeCommand(value, out parsed))
                            {
                                return null;
                            }
                            DeviceFactoryLineSite.ChangeCommand(values, column, value);
                            break;
                        }
                    // The bytes must survive the encoding round trip, and the decoded text must
                    // then pass IsValidText.
                    case MethodLayout.outputList:
                        {
                            if (!MatchesEncoding(data, offset, size, header.anl))
                            {
                                return null;
                            }

                            string value = ReadString(data, offset, size, header.anl);

                            if (!IsValidText(value))
                            {
                                return null;
                            }

                            DeviceFactoryLineSite.ChangeCommand(values, column, value);
                            break;
                        }
                    // After the round trip, the text must pass the column's own predicate (anh)
                    // through NetworkHelper.ChangeCommand.
                    case MethodLayout.handlerHandle:
                        {

                            if (!MatchesEncoding(data, offset, size, header.anl))
                            {
                                return null;
                            }

                            string value = ReadString(data, offset, size, header.anl);

                            if (!NetworkHelper.ChangeCommand(column.anh as Predicate<string>, value))
                            {
                                return null;
                            }

                            DeviceFactoryLineSite.ChangeCommand(values, column, value);
                            break;
                        }
                    // Stored as raw bytes with no check. This is null if the range runs past the
                    // buffer.
                    case MethodLayout.windowLength:
                        {
                            DeviceFactoryLineSite.ChangeCommand(values, column, ReadBytes(data, offset, size));
                            break;
                        }
                    case MethodLayout.previousManager:
                        // Five bytes are skipped before the text is read. The skip stays in
                        // offset, so every later column starts five bytes further on, in addition
                        // to the width advance below.
                        offset += 4 + 1;
                        {
                            string value = ReadString(data, offset, size, header.anl);

                            if (!IsValidText(value))
                            {
                                return null;
                            }

                            DeviceFactoryLineSite.ChangeCommand(values, column, value);
                            break;
                        }
                    case MethodLayout.fontPosition:
                        {
                            // The bytes are kept only when DeploymentSerializer.ChangeCommand
                            // accepts them; otherwise the whole candidate is rejected.
                            byte[] value = ReadBytes(data, offset, size);

                            if (DeploymentSerializer.ChangeCommand(value))
                            {
                                DeviceFactoryLineSite.ChangeCommand(values, column, value);
                            }
                            else
                            {
                                return null;
                            }
                            break;
                        }
                    case MethodLayout.fontLength:
                        {
                            // Same pattern as above, with EmulatorList.cuk as the check.
                            byte[] value = ReadBytes(data, offset, size);

                            if (EmulatorList.cuk(value))
                            {
                                DeviceFactoryLineSite.ChangeCommand(values, column, value);
                            }
                            else
                            {
                                return null;
                            }
                            break;
                        }
                    case MethodLayout.optionsID:
                        {
                            // No value is stored, but the bytes are still skipped below. The
                            // record therefore lacks this key, and FunctionHelper later fills it
                            // in with null.
                            break;
                        }
                    case MethodLayout.colorAvailable:
                    case MethodLayout.keywordsDisposed:
                        {
                            // Read through ReadInteger, the same as the parentLock kind.
                            DeviceFactoryLineSite.ChangeCommand(values, column, ReadInteger(data, offset, size));
                            break;
                        }
                    default:
                        {
                            // An unknown column kind throws instead of rejecting the candidate, so
                            // the exception ends the whole scan.
                            throw StoreSet.ChangeCommand(ActionTree.ChangeCommand(103107));
                        }
                }

                // The width is read back from sizes to step past this column's value bytes, so the
                // next column starts right after them.
                int consumed = (int)DomainProviderLineSite.ChangeCommand(sizes, column);
                if (consumed > 0)
                {
                    offset += consumed;
                }
            }

            // The result is keyed by the PackageList column objects and holds only the columns
            // that received a value.
            return values;
        }

        private sealed partial class FunctionHelper:IEnumerable,IEnumerable<Hashtable>,IEnumerator,IDisposable,IEnumerator<Hashtable>
        {
            internal DeviceQueue table;
            internal List<PackageList> columns;
            internal string path;
            internal IEnumerator<Hashtable> records;
            internal Hashtable record;
            internal Hashtable current;
            internal bool disposed;
            /// <summary>
            /// Takes the values -2 (fresh enumerable), 0 (ready to start), 1 (scanner open) and -1
            /// (finished or disposed).
            /// </summary>
            internal int state;
            [DebuggerHidden]
            public FunctionHelper()
            {
            }
            /// <summary>
            /// Runs the scanner (AddAspect) over the file and hands on each record it finds. A
            /// record is completed first: every column of the layout that the record carries no
            /// entry for (matched by column name) is added with a null value, so readers that place
            /// values by column position get one value per column.
            /// </summary>
            public bool MoveNext()
            {
                try
                {
                    switch (this.state)
                    {
                        case 0:
                            // Set to -1 before setup, so an exception thrown while opening the
                            // scan leaves the enumerator finished.
                            this.state = -1;
                            this.columns = this.table.ChangeCommand();
                            // The scanner's enumerator is owned by this object and is released in
                            // Dispose while the state is 1.
                            this.records = AddAspect(this.path, this.table).GetEnumerator();
                            this.state = 1;
                            break;

                        case 1:
                            break;

                        // In a finished state, every further call keeps returning false.
                        default:
                            return false;
                    }

                    if (!this.records.MoveNext())
                    {
                        // The scan is finished: release the scanner and stay finished.
                        this.Dispose();
                        return false;
                    }

                    this.record = this.records.Current;
                    // Each layout column is compared against every key of the record, which costs
                    // columns times keys per record.
                    foreach (PackageList column in this.columns)
                    {
                        bool present = false;
                        foreach (object key in this.record.Keys)
                        {
                            if (((PackageList)key).parentLock == column.parentLock)
                            {
                                present = true;
                                break;
                            }
                        }
                        if (!present)
                        {
                            // The layout column object itself is used as the key for the padded
                            // entry.
                            this.record[column] = null;
                        }
                    }
                    this.current = this.record;
                    return true;
                }
                catch
                {
                    // The scanner is released before the original exception is rethrown.
                    this.Dispose();
                    throw;
                }
            }

            Hashtable IEnumerator<Hashtable>.Current
            {
                [DebuggerHidden]
                get
                {
                    return this.current;
                }
            }
            object IEnumerator.Current
            {
                [DebuggerHidden]
                get
                {
                    return this.current;
                }
            }
            [DebuggerHidden]
            public void Dispose()
            {
                // The state is captured before it is set to -1, so Dispose knows whether a scanner
                // is open. A second call sees -1 and does nothing.
                int previousState = this.state;
                this.disposed = true;
                this.state = -1;
                switch (previousState)
                {
                    case 1:
                        if (this.records != null)
                        {
                            // Only state 1 has a scanner to release. It is passed to
                            // DriveLayout.ChangeCommand.
                            DriveLayout.ChangeCommand(this.records);
                        }
                        break;

                    case 0:
                        break;
                }
            }

            [DebuggerHidden]
            public void Reset()
            {
                // Enumeration cannot be restarted. Calling GetEnumerator again gives a new copy
                // that starts from the beginning.
                throw ControlEditor.ChangeCommand();
            }

            [DebuggerHidden]
            IEnumerator IEnumerable.GetEnumerator()
            {
                return (this as IEnumerable<Hashtable>).GetEnumerator();
            }

            [DebuggerHidden]
            IEnumerator<Hashtable> IEnumerable<Hashtable>.GetEnumerator()
            {
                // When NodeSet.ChangeCommand reports the fresh state -2, this instance is handed
                // out itself.
                if (NodeSet.ChangeCommand(ref this.state, 0, -2) == -2)
                {
                    return this;
                }

                // Later requests get a copy whose state defaults to 0, so the copy runs its setup
                // on its first MoveNext.
                FunctionHelper copy = new FunctionHelper();
                copy.table = this.table;
                copy.path = this.path;
                return copy;
            }
        }

        private sealed class SolutionOptions:IEnumerable,IEnumerable<Hashtable>,IEnumerator,IDisposable,IEnumerator<Hashtable>
        {
            internal string path;
            internal FileStream stream;
            internal byte[] data;
            internal RegistryDesigner header;
            internal DeviceQueue table;
            internal List<PackageList> columns;
            internal int offset;
            internal Hashtable record;
            internal Hashtable current;
            internal bool disposed;
            internal int state;
            [DebuggerHidden]
            public SolutionOptions()
            {
            }
            public bool MoveNext()
            {
                // The state stays -1 while this call runs, so an exception leaves the enumerator
                // finished.
                int previousState = this.state;
                this.state = -1;
                switch (previousState)
                {
                    case 0:
                        // The file is opened read-only with read sharing through
                        // StubResolver.ChangeCommand.
                        this.stream = StubResolver.ChangeCommand(this.path, FileMode.Open, FileAccess.Read, FileShare.Read);
                        BinaryReader reader = TextFileStack.ChangeCommand(this.stream);
                        try
                        {
                            DeploymentTable.ChangeCommand(this.stream, 0L, SeekOrigin.Begin);
                            // The whole stream length, cast to int, is read into memory, and all
                            // parsing works on this copy.
                            this.data = BookmarkLayout.ChangeCommand(reader, (int)AssemblyDictionary.ChangeCommand(this.stream));
                        }
                        finally
                        {
                            if (reader != null)
                            {
                                // The reader is released in the finally block even when the read
                                // fails.
                                DriveLayout.ChangeCommand(reader);
                            }
                        }
                        // After the stream goes to ServerSettings.ChangeCommand, the scan uses
                        // only the in-memory data.
                        ServerSettings.ChangeCommand(this.stream);
                        this.header = ReadHeader(this.data);
                        this.columns = this.table.ChangeCommand();
                        // The scan starts at byte 0. The candidate check alone decides whether the
                        // header region can match.
                        this.offset = 0;
                        break;

                    case 1:
                        // Moves one byte past the start of the record last returned, so the next
                        // candidate can overlap it.
                        this.offset++;
                        break;

                    default:
                        return false;
                }

                for (; this.offset < this.data.Length; this.offset++)
                {
                    // table.AddAspect is a quick filter that runs before the full parse.
                    if (!this.table.AddAspect(this.data, this.offset))
                    {
                        continue;
                    }
                    this.record = ParseRecord(this.columns, this.data, this.offset, this.header);
                    if (this.record == null)
                    {
                        continue;
                    }
                    // When XmlFileDictionary.ChangeCommand of the record's value for column index
                    // 2 (or OutlineLayout's value when that is null) equals the fixed constant, a
                    // message built from ActionTree 103183 and the offset goes to
                    // ToolboxSerializer. The record is returned either way.
                    if (XmlFileDictionary.ChangeCommand(DomainProviderLineSite.ChangeCommand(this.record, EditorListLineSite.ChangeCommand(this.columns, 2)) ?? OutlineLayout.ChangeCommand()) == 319600707L)
                    {
                        ToolboxSerializer.ChangeCommand(BitmapCollection.ChangeCommand(ActionTree.ChangeCommand(103183), this.offset));
                    }
                    this.current = this.record;
                    // If Dispose ran in the meantime, the state stays -1 and the next call returns
                    // false.
                    if (!this.disposed)
                    {
                        this.state = 1;
                    }
                    return true;
                }

                // Reaching the end of the data finishes the scan for good.
                this.state = -1;
                return false;
            }

            Hashtable IEnumerator<Hashtable>.Current
            {
                [DebuggerHidden]
                get
                {
                    return this.current;
                }
            }
            object IEnumerator.Current
            {
                [DebuggerHidden]
                get
                {
                    return this.current;
                }
            }
            [DebuggerHidden]
            public void Dispose()
            {
                // Nothing is released here. Dispose only marks the enumerator finished, so later
                // MoveNext calls return false.
                this.disposed = true;
                this.state = -1;
            }

            [DebuggerHidden]
            public void Reset()
            {
                throw ControlEditor.ChangeCommand();
            }

            [DebuggerHidden]
            IEnumerator IEnumerable.GetEnumerator()
            {
                return (this as IEnumerable<Hashtable>).GetEnumerator();
            }

            [DebuggerHidden]
            IEnumerator<Hashtable> IEnumerable<Hashtable>.GetEnumerator()
            {
                // Same hand-out rule as FunctionHelper: the fresh instance is returned once, and
                // later requests get a copy starting at state 0.
                if (NodeSet.ChangeCommand(ref this.state, 0, -2) == -2)
                {
                    return this;
                }

                SolutionOptions copy = new SolutionOptions();
                copy.path = this.path;
                copy.table = this.table;
                return copy;
            }
        }
    }
}
