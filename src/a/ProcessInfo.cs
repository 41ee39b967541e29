/*
 * Provides helpers for building unique candidate names, cutting and searching byte arrays, joining
 * and folding strings, and comparing dotted version strings, along with loading XML from bytes, an
 * assembly self-check run on a one-shot timer, and a WinVerifyTrust call with the unmanaged
 * buffers it needs. The ProcessInfo name helpers build on each other: AddAspect splits off the
 * extension through the char[] extension lookup and raises a dash counter, and the path overload
 * keeps calling AddAspect until both of its checks fail. Initialising ProcessInfo creates a
 * TreeNodeLoader, whose constructor schedules CheckImage. PaneSite builds a MethodSet, wraps it in
 * a MenuDesigner, and hands both to the native call through ImageCollection-owned memory. The
 * remaining classes are plain field holders.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Reflection;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using System.Text;
using System.Threading;
using System.Xml;
using a;
using BackupExtractor;
using ipbe;
using ipbe.data;
using IPhoneBackupUtil.a;
using Namespace;

namespace a
{
    public static class ProcessInfo
    {
        /// <summary>
        /// Built from the same expression that EditTreeNode evaluates on every call, so both draw
        /// on one encoding source.
        /// </summary>
        public static readonly Encoding parentLock = EditorEventArgs.ChangeCommand(ActionTree.ChangeCommand(174007));

        public static readonly Encoding outputList = MemorySiteLineSite.ChangeCommand();

        private static string cachedText;

        public static bool cfg = true;

        /// <summary>
        /// This initialiser constructs a TreeNodeLoader during ProcessInfo's type initialisation,
        /// so the first use of any ProcessInfo member also schedules TreeNodeLoader.CheckImage.
        /// </summary>
        private static TreeNodeLoader integrityCheck = new TreeNodeLoader();

        /// <summary>
        /// Returns a path for which both checks fail, asking AddAspect for a new candidate on each
        /// pass. An input that already fails both checks comes back unchanged, and there is no cap
        /// on the number of attempts.
        /// </summary>
        public static string ChangeCommand(string path)
        {
            while (ImageDesigner.ChangeCommand(path) || AssistantCollection.ChangeCommand(path))
            {
                path = AddAspect(path);
            }
            return path;
        }

        public static string AddAspect(string name)
        {
            // The char[] lookup returns null when there is no dot or when a slash follows the last
            // dot; coalescing to empty makes the length test below skip the trimming.
            string extension = ProcessInfo.ChangeCommand(EditorEventArgsLineSite.ChangeCommand(name)) ?? string.Empty;
            int extensionLength = FormSet.ChangeCommand(extension);
            if (extensionLength > 0)
            {
                // Keeps name length minus extensionLength minus one characters, so the dot goes
                // along with the extension. The extension is then rebuilt with a fixed prefix so
                // that it can be appended after the counter.
                name = SelectionInfo.ChangeCommand(name, 0, FormSet.ChangeCommand(name) - extensionLength - 1);
                extension = DeploymentCollection.ChangeCommand(ActionTree.ChangeCommand(26206), extension);
            }
            int dashIndex = AddinLoader.ChangeCommand(name, '-');
            // A dash in the last position means there is no counter text to parse, so the name
            // gets its own fixed template.
            if (dashIndex == FormSet.ChangeCommand(name) - 1)
            {
                return DockingPaneContext.ChangeCommand(ActionTree.ChangeCommand(21931), name, ActionTree.ChangeCommand(25173), extension);
            }
            // With no dash, or with text after the dash that does not parse, a second fixed
            // template is used. Otherwise the prefix through the dash is kept and the parsed
            // counter is raised by one, so a tail of 3 becomes 4.
            return dashIndex == -1 || !OutlineStreamLineSite.ChangeCommand(CommandStack.ChangeCommand(name, dashIndex + 1), out var counter) ? DockingPaneContext.ChangeCommand(ActionTree.ChangeCommand(21931), name, ActionTree.ChangeCommand(195120), extension) : DockingPaneContext.ChangeCommand(ActionTree.ChangeCommand(21931), SelectionInfo.ChangeCommand(name, 0, dashIndex + 1), counter + 1, extension);
        }

        /// <summary>
        /// Normalises a name through EditTreeNode, applies two replacements, caps the length, and
        /// then checks it against a 22-entry list. Examples: an 80-character result is cut to its
        /// first 50 characters, while a 30-character result keeps its full length.
        /// </summary>
        public static string ChangeCommand(string name, int maxLength = 50)
        {
            string result = EditTreeNode(name);
            result = DirectoryAttributeLineSite.ChangeCommand(result, ActionTree.ChangeCommand(195125), string.Empty);
            result = ActivatorManager.ChangeCommand(DirectoryAttributeLineSite.ChangeCommand(result, ActionTree.ChangeCommand(195158), ActionTree.ChangeCommand(28684)));
            // The conditional takes the smaller of the current length and maxLength, so the cut
            // never asks for more characters than exist.
            result = ActivatorManager.ChangeCommand(SelectionInfo.ChangeCommand(result, 0, (FormSet.ChangeCommand(result) > maxLength) ? maxLength : FormSet.ChangeCommand(result)));
            string[] reservedNames = new string[22]
            {
                ActionTree.ChangeCommand(195165),
                ActionTree.ChangeCommand(195172),
                ActionTree.ChangeCommand(195179),
                ActionTree.ChangeCommand(195186),
                ActionTree.ChangeCommand(195193),
                ActionTree.ChangeCommand(195202),
                ActionTree.ChangeCommand(195211),
                ActionTree.ChangeCommand(195220),
                ActionTree.ChangeCommand(195229),
                ActionTree.ChangeCommand(195238),
                ActionTree.ChangeCommand(195247),
                ActionTree.ChangeCommand(195256),
                ActionTree.ChangeCommand(195265),
                ActionTree.ChangeCommand(195274),
                ActionTree.ChangeCommand(195283),
                ActionTree.ChangeCommand(195292),
                ActionTree.ChangeCommand(195301),
                ActionTree.ChangeCommand(195310),
                ActionTree.ChangeCommand(195319),
                ActionTree.ChangeCommand(195328),
                ActionTree.ChangeCommand(195337),
                ActionTree.ChangeCommand(195346)
            };
            // Matching is done on this converted copy, but the suffix is appended to result
            // itself, so the returned text keeps its own form.
            string upperName = ProjectInvoker.ChangeCommand(result);
            for (int i = 0; i < reservedNames.Length; i++)
            {
                // Stops at the first listed entry that matches, so at most one suffix is ever
                // appended.
                if (VectorAttribute.ChangeCommand(upperName, reservedNames[i]))
                {
                    result = DeploymentCollection.ChangeCommand(result, ActionTree.ChangeCommand(26209));
                    break;
                }
            }
            return result;
        }

        public static string EditTreeNode(string name)
        {
            return PackageTree.ChangeCommand(OptionsList.ChangeCommand(), XmlFileCollection.ChangeCommand(EditorEventArgs.ChangeCommand(ActionTree.ChangeCommand(174007)), name));
        }

        /// <summary>
        /// Walks every character from AssemblyFactory's set and replaces each occurrence with '_',
        /// one character at a time.
        /// </summary>
        public static string BatchBuildBuilder(string name)
        {
            char[] invalidChars = AssemblyFactory.ChangeCommand();
            foreach (char invalidChar in invalidChars)
            {
                name = PageListLineSite.ChangeCommand(name, invalidChar, '_');
            }
            return name;
        }

        /// <summary>
        /// Never returns null: a null input, and a conversion that yields null, both give the empty
        /// string.
        /// </summary>
        public static string ChangeCommand(object value)
        {
            if (value == null)
            {
                return string.Empty;
            }
            return TemplateStream.ChangeCommand(value) ?? string.Empty;
        }

        /// <summary>
        /// Forwards to the uint overload after casting the int offset.
        /// </summary>
        public static byte[] QuoteMenuItem(byte[] data, int offset, int length)
        {
            return ProcessInfo.ChangeCommand(data, (uint)offset, length);
        }

        /// <summary>
        /// The result is always exactly length bytes. They are copied from data starting at offset
        /// into the array starting at index 0.
        /// </summary>
        public static byte[] ChangeCommand(byte[] data, uint offset, int length)
        {
            byte[] result = new byte[length];
            PathTable.ChangeCommand(data, offset, result, 0L, length);
            return result;
        }

        /// <summary>
        /// Joins values by appending each item followed by separator, then dropping the last
        /// separator. Example: ["a","b"] with "," builds "a,b," and returns "a,b". An empty array
        /// returns the empty string.
        /// </summary>
        public static string ChangeCommand(string[] values, string separator)
        {
            StringBuilder stringBuilder = QueueInfo.ChangeCommand(values.Length * 3);
            if (values.Length == 0)
            {
                return string.Empty;
            }
            string[] items = values;
            foreach (string item in items)
            {
                StringBuilder value = MenuTable.ChangeCommand(MenuTable.ChangeCommand(stringBuilder, item), separator);
            }
            // Takes the builder's length minus the separator's length, which cuts off only the
            // separator appended after the last item.
            return ProcessContextWindowAttribute.ChangeCommand(stringBuilder, 0, EmulatorHelper.ChangeCommand(stringBuilder) - FormSet.ChangeCommand(separator));
        }

        /// <summary>
        /// Folds text into length character slots, cycling through the slots, and throws when text
        /// is shorter than length. Example: with 6 characters and length 4, characters 0 to 3 fill
        /// slots 0 to 3 and characters 4 and 5 fold onto slots 0 and 1.
        /// </summary>
        public static string AddAspect(string text, int length)
        {
            if (FormSet.ChangeCommand(text) < length)
            {
                throw TemplateTree.ChangeCommand(ActionTree.ChangeCommand(195355));
            }
            // Slots start as '\0', so the first pass over each slot adds HexValue('\0') to the
            // value of the incoming character.
            char[] digits = new char[length];
            int position = 0;
            foreach (char c in text)
            {
                int sum = HexValue(digits[position]) + HexValue(c);
                // Subtracts 15 until the sum is 15 or less. Example: 9 + 9 = 18 becomes 3.
                while (sum > 15)
                {
                    sum -= 15;
                }
                digits[position] = AddinScope.ChangeCommand(MethodTreeWindowAttribute.ChangeCommand(sum, 16), 0);
                position++;
                // Wraps back to slot 0, so every further character mixes into an earlier slot.
                if (position == length)
                {
                    position = 0;
                }
            }
            return ToolbarServiceLineSite.AddAspect(ConditionScopeLineSite.ChangeCommand(digits));
        }

        /// <summary>
        /// Returns the position BitmapAttribute.AddAspect reports for c within a fixed lookup
        /// string.
        /// </summary>
        private static int HexValue(char c)
        {
            int result = BitmapAttribute.AddAspect(ActionTree.ChangeCommand(195428), c);
            return result;
        }

        /// <summary>
        /// Wraps the single byte in a one-element array so that it uses the same formatting as the
        /// array overload.
        /// </summary>
        public static string ChangeCommand(byte value)
        {
            return ChangeCommand(new byte[1] { value });
        }

        /// <summary>
        /// Formats each byte with the same fixed format text and appends the results in array
        /// order, with no separator in this loop.
        /// </summary>
        public static string ChangeCommand(byte[] data)
        {
            StringBuilder stringBuilder = ContextAttribute.ChangeCommand();
            for (int i = 0; i < data.Length; i++)
            {
                StringBuilder value = MenuTable.ChangeCommand(stringBuilder, BuilderQueueLineSite.ChangeCommand(ref data[i], ActionTree.ChangeCommand(187203)));
            }
            return TemplateStream.ChangeCommand(stringBuilder);
        }

        public static string ChangeCommand(long value)
        {
            // Zero returns a fixed text instead of going through the format call.
            return (value != 0L) ? ControlTable.ChangeCommand(ActionTree.ChangeCommand(195461), value) : ActionTree.ChangeCommand(25170);
        }

        /// <summary>
        /// Applies the same char[] extension lookup that AddAspect uses to a path string.
        /// </summary>
        public static string UnregisterWindow(string path)
        {
            return ProcessInfo.ChangeCommand(EditorEventArgsLineSite.ChangeCommand(path));
        }

        /// <summary>
        /// Returns the text after the last dot, or null. Example: "dir/file.txt" has its slash at 3
        /// and its dot at 8, so extensionStart is 9 and "txt" is returned. For "a.b/c", the slash
        /// at 3 lies past extensionStart 2, so null is returned. For "file.", the result has zero
        /// length.
        /// </summary>
        public static string ChangeCommand(char[] path)
        {
            int slashIndex = Array.LastIndexOf(path, '/');
            if (slashIndex == -1)
            {
                // With no slash the index becomes 0, so the later comparison can never reject the
                // dot.
                slashIndex = 0;
            }
            int extensionStart = Array.LastIndexOf(path, '.') + 1;
            if (extensionStart == 0 || slashIndex > extensionStart)
            {
                return null;
            }
            return SelectionInfo.AddAspect(ConditionScopeLineSite.ChangeCommand(path), extensionStart, path.Length - extensionStart);
        }

        public static int EditTreeNode(byte[] data, byte[] pattern)
        {
            return ShowDevice(data, pattern, 0);
        }

        /// <summary>
        /// Searches data for pattern starting at start and returns the first match index or -1. The
        /// pattern must be non-empty because pattern[0] is read first. Example: data {1,2,1,3} with
        /// pattern {1,3} fails at 0, then matches at 2.
        /// </summary>
        public static int ShowDevice(byte[] data, byte[] pattern, int start)
        {
            for (; start < data.Length; start++)
            {
                // Jumps straight to the next occurrence of the pattern's first byte. The loop's
                // increment then moves past it if the remaining bytes do not match.
                start = Array.IndexOf(data, pattern[0], start);
                // When fewer bytes remain than the pattern's length, no later position can match,
                // so the search ends early.
                if (start == -1 || data.Length - start < pattern.Length)
                {
                    return -1;
                }
                bool match = true;
                for (int j = 1; j < pattern.Length; j++)
                {
                    if (data[start + j] != pattern[j])
                    {
                        match = false;
                        break;
                    }
                }
                if (match)
                {
                    return start;
                }
            }
            return -1;
        }

        /// <summary>
        /// Returns false for text equal to the empty string, and otherwise true only if every
        /// character passes PluginLoaderWindowAttribute's test.
        /// </summary>
        public static bool dia(string text)
        {
            if (VectorAttribute.ChangeCommand(text, string.Empty))
            {
                return false;
            }
            foreach (char c in EditorEventArgsLineSite.ChangeCommand(text))
            {
                if (!PluginLoaderWindowAttribute.ChangeCommand(c))
                {
                    return false;
                }
            }
            return true;
        }

        public static object AllocatePage(object value)
        {
            object result = (value == null) ? OutlineLayout.ChangeCommand() : value;
            return AllocatePage(result);
        }

    }
    public sealed class WindowInfo
    {
        /// <summary>
        /// Returns true only when otherVersion is greater than version. Both strings are split on
        /// '.', compared part by part as integers, and the shorter list is padded with zeros.
        /// Examples: "1.2" against "1.10" gives 10 &gt; 2, so true. "1.0" against "1" pads to equal
        /// lists, so false.
        /// </summary>
        public static bool ChangeCommand(string version, string otherVersion)
        {
            // A null version becomes the empty string before the split.
            string[] parts = SymbolConverter.ChangeCommand(ProcessInfo.ChangeCommand((object)version), new char[] { '.' });
            string[] otherParts = SymbolConverter.ChangeCommand(ProcessInfo.ChangeCommand((object)otherVersion), new char[] { '.' });
            List<int> numbers = SolutionLoader.ChangeCommand();
            List<int> otherNumbers = SolutionLoader.ChangeCommand();
            foreach (string part in parts)
            {
                try
                {
                    ClientHelper.ChangeCommand(numbers, ToolbarInfo.ChangeCommand(part));
                }
                catch (FormatException)
                {
                    // A part that raises FormatException counts as 0 instead of stopping the
                    // comparison.
                    ClientHelper.ChangeCommand(numbers, 0);
                }
            }
            foreach (string otherPart in otherParts)
            {
                try
                {
                    ClientHelper.ChangeCommand(otherNumbers, ToolbarInfo.ChangeCommand(otherPart));
                }
                catch (FormatException)
                {
                    ClientHelper.ChangeCommand(otherNumbers, 0);
                }
            }
            // Padding with zeros gives both lists the same count, so the indexed loop below never
            // reads past the end of either list.
            while (ActionCollection.ChangeCommand<int>(otherNumbers) < ActionCollection.ChangeCommand<int>(numbers))
            {
                ClientHelper.ChangeCommand(otherNumbers, 0);
            }
            while (ActionCollection.ChangeCommand<int>(numbers) < ActionCollection.ChangeCommand<int>(otherNumbers))
            {
                ClientHelper.ChangeCommand(numbers, 0);
            }
            for (int j = 0; j < ActionCollection.ChangeCommand<int>(numbers); j++)
            {
                if (SelectionType.ChangeCommand<int>(otherNumbers, j) > SelectionType.ChangeCommand<int>(numbers, j))
                {
                    return true;
                }
                if (SelectionType.ChangeCommand<int>(otherNumbers, j) < SelectionType.ChangeCommand<int>(numbers, j))
                {
                    return false;
                }
            }
            // All parts equal means the versions are the same, which is not "greater", so false.
            return false;
        }
    }
}
namespace a
{
    public static class AspectEditor
    {
        /// <summary>
        /// Parses the bytes into an XmlDocument and returns a node taken from it. Null or empty
        /// data throws before any parsing is attempted.
        /// </summary>
        public static XmlNode ChangeCommand(byte[] data)
        {
            if (data == null || data.Length == 0)
            {
                throw DeploymentEditorWindowAttribute.ChangeCommand(ActionTree.ChangeCommand(195480));
            }
            XmlDocument xmlDocument = BuilderHelper.ChangeCommand();
            SelectionLayout.ChangeCommand(xmlDocument, null);
            try
            {
                ServerTable.ChangeCommand(xmlDocument, XmlFileScope.ChangeCommand(data));
            }
            catch (XmlException inner)
            {
                // An XmlException is rethrown as a new exception whose text combines the inner
                // message, fixed text and the data. The original exception is kept as the inner
                // exception.
                throw AssistantSetWindowAttribute.ChangeCommand(TemplateDictionary.ChangeCommand(new object[] { GroupOptions.ChangeCommand(inner), ActionTree.ChangeCommand(195535), data, ActionTree.ChangeCommand(46448) }), inner);
            }
            return FunctionContext.ChangeCommand(xmlDocument);
        }
    }
}
namespace a
{
    internal sealed partial class TreeNodeLoader
    {
        /// <summary>
        /// Evaluated once, when the type is first initialised, from the assembly returned by
        /// ChangeCommand().
        /// </summary>
        private static string assemblyPath = ActivityInvokerLineSite.ChangeCommand(ChangeCommand());

        private static Timer alertTimer;

        private static Timer checkTimer;

        private static TimerCallback checkCallback;

        private static TimerCallback alertCallback;

        /// <summary>
        /// Creates the callback only once, but every construction replaces checkTimer with a new
        /// timer.
        /// </summary>
        public TreeNodeLoader()
        {
            if (checkCallback == null)
            {
                checkCallback = new TimerCallback(CheckImage);
            }
            // A due time of 443 ms with a period of -1 makes System.Threading.Timer fire
            // CheckImage exactly once.
            checkTimer = new Timer(checkCallback, ToolbarDictionaryWindowAttribute.ChangeCommand(), 443, -1);
        }

        /// <summary>
        /// Reads the first 1024 bytes of the file at assemblyPath and, in one case, its last 8
        /// bytes, then tests fixed offsets. If any test hits, it starts alertTimer and passes
        /// ClientSite.cag.ccc on.
        /// </summary>
        private static void CheckImage(object state)
        {
            byte[] header;
            byte[] trailer = null;
            try
            {
                header = new byte[1024];
                System.IO.FileStream fileStream = ActivatorType.ChangeCommand(assemblyPath, System.IO.FileMode.Open, System.IO.FileAccess.Read);
                // A short read or a zero first byte ends the check without raising an alert.
                if (TreeNodeToken.ChangeCommand(fileStream, header, 0, header.Length) != header.Length || header[0] == 0)
                {
                    return;
                }
                // The 8-byte trailer is read only in this case. Otherwise trailer stays null and
                // the trailer tests below are skipped.
                if (header[170] < 40)
                {
                    trailer = new byte[8];
                    long position = DeploymentTable.ChangeCommand(fileStream, -8L, SeekOrigin.End);
                    int bytesRead = TreeNodeToken.ChangeCommand(fileStream, trailer, 0, 8);
                }
            }
            catch
            {
                // Any failure while opening or reading ends the check silently, with no alert.
                return;
            }
            if (header[213] != 2 || BuilderStream.AddAspect(ReferenceConverter.ChangeCommand(AssemblyFactory.ChangeCommand()), '\\') || header[536] == 46 || header[285] == 0 || (trailer != null && (trailer[1] == 0 || trailer[6] != 0)))
            {
                if (alertCallback == null)
                {
                    alertCallback = AddAspect;
                }
                // Due time 0 with period -1 runs the alert callback once, immediately, on a pool
                // thread.
                alertTimer = XmlFileAttribute.ChangeCommand(alertCallback, ToolbarDictionaryWindowAttribute.ChangeCommand(), 0, -1);
                // Spins without sleeping on the timer thread until both ClientSite.cag and its ccc
                // member are non-null. Only after that is ccc handed to FunctionSite.
                while (ClientSite.cag == null || ClientSite.cag.ccc == null)
                {
                }
                FunctionSite.ChangeCommand(ClientSite.cag.ccc);
            }
        }

        /// <summary>
        /// Takes the first non-null of two lookups and passes it through
        /// PaneOptionsWindowAttribute.
        /// </summary>
        public static Assembly ChangeCommand()
        {
            return PaneOptionsWindowAttribute.ChangeCommand(StreamFactoryWindowAttribute.ChangeCommand(EmulatorDesignerLineSite.ChangeCommand()) ?? StubEditorWindowAttribute.ChangeCommand());
        }

        /// <summary>
        /// member must be a MethodInfo, or the cast throws InvalidCastException. The result comes
        /// only from comparing a value read from the method with the type object.
        /// </summary>
        public static bool ChangeCommand(MemberInfo member, object target)
        {
            System.Reflection.MethodInfo methodInfo = (System.Reflection.MethodInfo)member;
            ParameterInfo[] parameters = ProcessSettingsLineSite.ChangeCommand(methodInfo);
            return XmlFileType.ChangeCommand(DialogAttributeLineSite.ChangeCommand(methodInfo), ServerResolver.ChangeCommand(typeof(object).TypeHandle));
        }
    }
}
namespace a
{
    internal sealed class PaneSite
    {
        /// <summary>
        /// WinVerifyTrust is the Windows trust-verification call; it returns 0 when the subject's
        /// trust is verified.
        /// </summary>
        [DllImport("Wintrust.dll", EntryPoint = "WinVerifyTrust")]
        internal static extern uint ChangeCommand(IntPtr hwnd, IntPtr actionId, IntPtr data);

        /// <summary>
        /// Builds the file description for filePath, wraps it in a MenuDesigner, and passes
        /// pointers to the action GUID and to that MenuDesigner to WinVerifyTrust. It returns the
        /// native result code.
        /// </summary>
        internal static uint ChangeCommand(string filePath)
        {
            BookmarkResolverLineSite.ChangeCommand(out Guid pgActionID, ActionTree.ChangeCommand(195544));
            MethodSet methodSet = new MethodSet(filePath, Guid.Empty);
            MenuDesigner menuDesigner = new MenuDesigner(methodSet);
            uint result = 0u;
            // Each ImageCollection frees its memory when its using block ends. Both blocks
            // therefore stay valid through the native call and are released right after it.
            using (ImageCollection imageCollection = new ImageCollection(VectorDesignerWindowAttribute.ChangeCommand(EmulatorFactoryWindowAttribute.ChangeCommand(ServerResolver.ChangeCommand(typeof(Guid).TypeHandle))), ClientInfo.parentLock))
            {
                using (ImageCollection imageCollection2 = new ImageCollection(VectorDesignerWindowAttribute.ChangeCommand(EmulatorFactoryWindowAttribute.ChangeCommand(ServerResolver.ChangeCommand(typeof(MenuDesigner).TypeHandle))), ClientInfo.parentLock))
                {
                    IntPtr intPtr = ImageCollection.ChangeCommand(imageCollection);
                    IntPtr intPtr2 = ImageCollection.ChangeCommand(imageCollection2);
                    ImageEventArgsWindowAttribute.ChangeCommand(pgActionID, intPtr, true);
                    ImageEventArgsWindowAttribute.ChangeCommand(menuDesigner, intPtr2, true);
                    result = PaneSite.ChangeCommand(IntPtr.Zero, intPtr, intPtr2);
                }
            }
            return result;
        }
    }
}
namespace a
{
    /// <summary>
    /// Owns one unmanaged handle and remembers which of the two ClientInfo kinds selects the
    /// routine that releases it.
    /// </summary>
    internal sealed class ImageCollection : IDisposable
    {
        private IntPtr handle;

        private ClientInfo allocationKind;

        internal ImageCollection(IntPtr handle, ClientInfo allocationKind)
        {
            this.allocationKind = allocationKind;
            this.handle = handle;
        }

        private void Dispose(bool disposing)
        {
            // Releases only a non-zero handle and then clears it, so calling Dispose again
            // releases nothing.
            if (DialogAttribute.ChangeCommand(handle, IntPtr.Zero))
            {
                if (allocationKind == ClientInfo.parentLock)
                {
                    FormProviderWindowAttribute.ChangeCommand(handle);
                }
                else if (allocationKind == ClientInfo.outputList)
                {
                    FileEventArgsWindowAttribute.ChangeCommand(handle);
                }
                handle = IntPtr.Zero;
            }
            if (disposing)
            {
                QueueLayout.ChangeCommand(this);
            }
        }

        public void Dispose()
        {
            Dispose(true);
        }

        /// <summary>
        /// Returns the raw handle without transferring ownership, so callers must not free it; the
        /// collection still releases it on Dispose.
        /// </summary>
        [SpecialName]
        public static IntPtr ChangeCommand(ImageCollection collection)
        {
            return collection.handle;
        }
    }
    /// <summary>
    /// Its fields follow the WINTRUST_FILE_INFO layout that WinVerifyTrust reads: the structure's
    /// size, the file path, a file handle, and a pointer to a known-subject GUID.
    /// </summary>
    internal struct MethodSet : IDisposable
    {
        public uint parentLock;

        [MarshalAs(UnmanagedType.LPTStr)]
        public string cfm;

        public IntPtr cfn;

        public IntPtr outputList;

        public MethodSet(string psModulePath, Guid pgActionID)
        {
            int size = EmulatorFactoryWindowAttribute.ChangeCommand(ServerResolver.ChangeCommand(typeof(MethodSet).TypeHandle));
            // The size is measured from the struct's own type, so the native side sees a length
            // that matches this layout.
            parentLock = (uint)size;
            cfm = psModulePath;
            // Only one branch of this comparison with Guid.Empty allocates an unmanaged copy of
            // the GUID; the other leaves outputList zero, which Dispose then skips.
            if (!PackageHelperWindowAttribute.ChangeCommand(pgActionID, Guid.Empty))
            {
                outputList = IntPtr.Zero;
            }
            else
            {
                IntPtr intPtr = VectorDesignerWindowAttribute.ChangeCommand(EmulatorFactoryWindowAttribute.ChangeCommand(ServerResolver.ChangeCommand(typeof(Guid).TypeHandle)));
                outputList = intPtr;
                ImageEventArgsWindowAttribute.ChangeCommand(pgActionID, outputList, true);
            }
            cfn = IntPtr.Zero;
        }

        public void Dispose()
        {
            Dispose(true);
        }

        private void Dispose(bool disposing)
        {
            // Releases the GUID block only when one was allocated.
            if (DialogAttribute.ChangeCommand(outputList, IntPtr.Zero))
            {
                DriveSettingsWindowAttribute.ChangeCommand(outputList, ServerResolver.ChangeCommand(typeof(Guid).TypeHandle));
                FormProviderWindowAttribute.ChangeCommand(outputList);
            }
        }
    }
    /// <summary>
    /// windowLength holds an unmanaged copy of the MethodSet, and the first field stores this
    /// struct's own size. The remaining fields take fixed values from the constructor.
    /// </summary>
    internal struct MenuDesigner : IDisposable
    {
        public uint parentLock;

        public IntPtr cfo;

        public IntPtr outputList;

        public ActivityDesigner cfp;

        public EditorFactory cfq;

        public AspectList cfr;

        public IntPtr windowLength;

        public StreamDesigner cfs;

        public IntPtr colorAvailable;

        private IntPtr urlReference;

        public StreamSerializer cft;

        public ContextEditor cfu;

        public MenuDesigner(MethodSet fileInfo)
        {
            parentLock = (uint)EmulatorFactoryWindowAttribute.ChangeCommand(ServerResolver.ChangeCommand(typeof(MenuDesigner).TypeHandle));
            windowLength = VectorDesignerWindowAttribute.ChangeCommand(EmulatorFactoryWindowAttribute.ChangeCommand(ServerResolver.ChangeCommand(typeof(MethodSet).TypeHandle)));
            // Copies fileInfo into the newly allocated block. After this point the block, not the
            // passed struct, is what the native call sees.
            ImageEventArgsWindowAttribute.ChangeCommand(fileInfo, windowLength, false);
            cfr = AspectList.parentLock;
            cfo = IntPtr.Zero;
            outputList = IntPtr.Zero;
            cfp = ActivityDesigner.outputList;
            cfq = EditorFactory.parentLock;
            cfs = StreamDesigner.parentLock;
            colorAvailable = IntPtr.Zero;
            urlReference = IntPtr.Zero;
            cft = StreamSerializer.fontPosition;
            cfu = ContextEditor.parentLock;
        }

        public void Dispose()
        {
            Dispose(true);
        }

        private void Dispose(bool disposing)
        {
            if (cfr == AspectList.parentLock)
            {
                MethodSet fileInfo = new MethodSet();
                XmlFileEditorWindowAttribute.ChangeCommand(windowLength, fileInfo);
                OutlineQueueWindowAttribute.ChangeCommand(ref fileInfo);
                DriveSettingsWindowAttribute.ChangeCommand(windowLength, ServerResolver.ChangeCommand(typeof(MethodSet).TypeHandle));
            }
            // Frees the windowLength block in every case. The file-info cleanup above runs only
            // while cfr still holds the value set by the constructor.
            FormProviderWindowAttribute.ChangeCommand(windowLength);
        }
    }
    public sealed class ClientProvider
    {
        /// <summary>
        /// Tries to start a process from ClientSite.colorAvailable. Any exception builds an
        /// OptionsManager whose outputList combines a fixed text with that same value, and hands it
        /// to the object derived from ClientSite.cag.cbs.
        /// </summary>
        public static void ChangeCommand()
        {
            try
            {
                Process process = CommandSet.ChangeCommand(ClientSite.colorAvailable);
            }
            catch
            {
                int result = DeploymentTypeLineSite.ChangeCommand(ClientSite.cag.cbs).ChangeCommand(new OptionsManager
                {
                    parentLock = ActionTree.ChangeCommand(195621),
                    outputList = DeploymentCollection.ChangeCommand(ActionTree.ChangeCommand(195660), ClientSite.colorAvailable)
                });
            }
        }
    }
}
namespace a
{
    public sealed class OptionsManager
    {
        public string parentLock;

        public string outputList;

        public bool cfw;

        public bool cfx;

        /// <summary>
        /// Each new OptionsManager starts with a one-entry string array and a one-entry Color
        /// array, so those arrays are never null unless a caller replaces them.
        /// </summary>
        public DatabaseEditor cfv = DatabaseEditor.outputList;

        public string[] cfy = new string[1]
        {
            ActionTree.ChangeCommand(7527)
        };

        public System.Drawing.Color[] cfz = new System.Drawing.Color[1]
        {
            MenuItemProvider.ChangeCommand()
        };
    }
    public sealed class RegistryToken
    {
        public string parentLock;

        public string outputList;

        public string windowLength;
    }
    public sealed class DialogCollection
    {
        public string parentLock;

        public string outputList;

        public string windowLength;
    }
    /// <summary>
    /// The int? fields can hold null as well as a number, so readers must check for a value before
    /// using one.
    /// </summary>
    public sealed class DialogStack
    {
        public byte[] parentLock;

        public int? cga;

        public string cgb;

        public string outputList;

        public byte[] cgc;

        public byte[] windowLength;

        public System.Drawing.CharacterRange cgd;

        public string cge;

        public int? cgf;

        public int? cgg;

        public string colorAvailable;

        public string keywordsDisposed;

        public byte[][] cgh;

        public string[] cgi;

        public string[] cgj;

        public string[] cgk;

        public System.Drawing.Color[] cgl;

        public System.Drawing.Color[] cgm;

        public PartitionService[] cgn;

        public string[,] cgo;

        public bool cgp;
    }
}
