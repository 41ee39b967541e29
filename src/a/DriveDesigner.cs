/*
 * Static helpers used across the program. They cover choosing and caching a location, classifying
 * a path through a signature check, a required-file check and a MemoryHelper flag, resizing an
 * image, small enumerable and array helpers, splitting and joining strings, size-capped stream
 * reads, byte-pattern search and replace, SHA-1 hashing of a file, date and number conversions,
 * and value conversion by target type. The only shared mutable state is the public static
 * parentLock cache, which is read and written solely by the location method when its caller asks
 * for caching. Most other members are independent, and several build on one another: path
 * classification uses the signature check, and pattern replacement uses pattern search.
 */
using System;
using System.IO;
using System.Collections;
using System.Collections.Generic;
using System.Text;
using System.Text.RegularExpressions;
using System.Security.Cryptography;
using System.Drawing;
using System.Drawing.Drawing2D;
using ipbe.presenter;
using BackupExtractor;
using ipbe;
using ipbe.data;
using iPhoneBackupExtractor;
using IPhoneBackupUtil.a;
using Namespace;

namespace a {
    internal sealed class DriveDesigner {
        /// <summary>
        /// Cached location shared by every caller that passes useCache = true to the location
        /// method below. It starts empty, and an empty value counts as "no cache".
        /// </summary>
        public static string parentLock = string.Empty;

        /// <summary>
        /// Nine unit labels indexed by FormatSize. Index n goes with a divisor of 1024^n, so the
        /// computed unit must stay within 0..8.
        /// </summary>
        private static readonly string[] sizeUnits = new string[] { ActionTree.ChangeCommand(958), ActionTree.ChangeCommand(969), ActionTree.ChangeCommand(974), ActionTree.ChangeCommand(979), ActionTree.ChangeCommand(984), ActionTree.ChangeCommand(989), ActionTree.ChangeCommand(994), ActionTree.ChangeCommand(999), ActionTree.ChangeCommand(1004) };

        /// <summary>
        /// Returns the cached location only when caching is requested, the cache is non-empty, and
        /// the AssistantCollection check on it passes. Otherwise it asks RegistryEditor on the main
        /// form for a new location, and the result flag comes from that call. With caching on,
        /// whatever location comes back is stored, even when the flag is false. With caching off,
        /// parentLock is neither read nor changed.
        /// </summary>
        public static bool ChangeCommand(out string location, bool useCache) {
            bool flag = true;
            if (!useCache || VectorAttribute.ChangeCommand(parentLock, string.Empty) || !AssistantCollection.ChangeCommand(parentLock)) {
                flag = RegistryEditor.ChangeCommand(NetworkDictionary.mainForm).UnregisterWindow(out location);
            } else {
                location = parentLock;
            }
            if (useCache) {
                parentLock = location;
            }
            return flag;
        }

        /// <summary>
        /// The directory is assigned before the loop, so callers receive it even when the check
        /// fails. Each of the four required names is joined to that directory and tested in turn,
        /// and the first one that fails the check returns false at once.
        /// </summary>
        private static bool ChangeCommand(string path, out string directory) {
            string[] requiredFiles = new string[] { ActionTree.ChangeCommand(13415), ActionTree.ChangeCommand(15512), ActionTree.ChangeCommand(13436), ActionTree.ChangeCommand(13465) };
            directory = StreamScope.ChangeCommand(path);
            foreach (string fileName in requiredFiles) {
                if (!ImageDesigner.ChangeCommand(SelectionQueue.ChangeCommand(directory, fileName))) {
                    return false;
                }
            }
            return true;
        }

        /// <summary>
        /// The order of the checks sets the result. A path that passes the signature check is
        /// reported as parentLock without looking for the required files. A path missing any
        /// required file gives windowLength. Otherwise a MemoryHelper is built on the directory,
        /// and its flag chooses between colorAvailable and outputList.
        /// </summary>
        public static DirectoryScope ChangeCommand(string path) {
            if (FileMatchesSignature(path)) {
                return DirectoryScope.parentLock;
            }
            string directory;
            if (!ChangeCommand(path, out directory)) {
                return DirectoryScope.windowLength;
            }
            MemoryHelper memoryHelper = new MemoryHelper(directory);
            if (!memoryHelper.oj) {
                return DirectoryScope.colorAvailable;
            }
            return DirectoryScope.outputList;
        }

        /// <summary>
        /// Draws the whole source image into a new bitmap of exactly the requested width and
        /// height, so the aspect ratio is not kept. The quality modes must be set before the draw
        /// call to take effect. The Graphics object is disposed in the finally block. The returned
        /// bitmap belongs to the caller, and the source image is left untouched.
        /// </summary>
        public static System.Drawing.Image ChangeCommand(System.Drawing.Image image, Size size) {
            int width = DeploymentSettings.ChangeCommand(ref size);
            int height = Solution.ChangeCommand(ref size);
            Bitmap bitmap = ActivityLayoutLineSite.ChangeCommand(width, height);
            Graphics graphics = PcitureService.ChangeCommand(bitmap);
            try {
                TemplateListLineSite.ChangeCommand(graphics, SmoothingMode.HighQuality);
                FunctionInfoLineSite.ChangeCommand(graphics, InterpolationMode.HighQualityBicubic);
                GroupSerializerLineSite.ChangeCommand(graphics, PixelOffsetMode.HighQuality);
                QueueTreeLineSite.ChangeCommand(graphics, image, new Rectangle(0, 0, width, height));
            } finally {
                if (graphics != null) {
                    graphics.Dispose();
                }
            }
            return bitmap;
        }

        /// <summary>
        /// Returns the first item the predicate accepts, or null when none does or the source is
        /// empty. That null return is why A is restricted to reference types.
        /// </summary>
        public static A FindFirst<A>(IEnumerable<A> source, Predicate<A> predicate) where A : class {
            using (IEnumerator<A> enumerator = source.GetEnumerator()) {
                while (enumerator.MoveNext()) {
                    A item = enumerator.Current;
                    if (predicate(item)) {
                        return item;
                    }
                }
            }
            return null;
        }

        /// <summary>
        /// Non-generic "any" test. A plain IEnumerator is not IDisposable by type, so disposal is
        /// done only when the runtime object implements it. The loop stops at the first match, and
        /// an empty source gives false.
        /// </summary>
        public static bool ChangeCommand(IEnumerable source, Predicate<object> predicate) {
            IEnumerator enumerator = source.GetEnumerator();
            try {
                while (enumerator.MoveNext()) {
                    object current = enumerator.Current;
                    if (ToolbarListLineSite.ChangeCommand(predicate, current)) {
                        return true;
                    }
                }
            } finally {
                if (enumerator is IDisposable) {
                    (enumerator as IDisposable).Dispose();
                }
            }
            return false;
        }

        /// <summary>
        /// Stops at the first item the predicate rejects. An empty source gives true.
        /// </summary>
        public static bool TrueForAll<A>(IEnumerable<A> source, Predicate<A> predicate) {
            using (IEnumerator<A> enumerator = source.GetEnumerator()) {
                while (enumerator.MoveNext()) {
                    A item = enumerator.Current;
                    if (!predicate(item)) {
                        return false;
                    }
                }
            }
            return true;
        }

        /// <summary>
        /// Every item is visited, and the predicate runs once per item. An empty source gives 0.
        /// </summary>
        public static int CountWhere<A>(IEnumerable<A> source, Predicate<A> predicate) {
            int count = 0;
            using (IEnumerator<A> enumerator = source.GetEnumerator()) {
                while (enumerator.MoveNext()) {
                    A item = enumerator.Current;
                    if (predicate(item)) {
                        count++;
                    }
                }
            }
            return count;
        }

        /// <summary>
        /// Maps element by element into a new array of the same length, so the output index matches
        /// the input index. An empty input gives an empty array.
        /// </summary>
        public static A[] ChangeCommand<A, T1>(T1[] source, RegistryStream<A, T1> converter) {
            A[] array = new A[source.Length];
            for (int i = 0; i < source.Length; i++) {
                array[i] = converter(source[i]);
            }
            return array;
        }

        /// <summary>
        /// Splits a path into head (up to and including the separator), middle and tail around a
        /// marker that is looked up after the separator. A marker found right after the separator,
        /// or before it, is ignored. For example, with no marker in "dir/file": the separator is at
        /// 3, head is "dir/", the marker index becomes 7 and the end index 8, middle is the
        /// substring from 4 of length 8-1-3=4, "file", and tail starts at 8 and is empty.
        /// </summary>
        public static void ChangeCommand(string path, out string head, out string middle, out string tail, char separator) {
            int separatorIndex = AddinLoader.ChangeCommand(path, separator);
            head = SelectionInfo.ChangeCommand(path, 0, separatorIndex + 1);
            int markerIndex = WindowLoaderLineSite.ChangeCommand(path, ActionTree.ChangeCommand(26206));
            // A marker at separatorIndex + 1 would leave middle empty, and one before the
            // separator lies in the head part. Both cases are treated as "no marker".
            if (markerIndex == separatorIndex + 1 || markerIndex < separatorIndex) {
                markerIndex = -1;
            }
            int endIndex = markerIndex;
            // Without a marker, the end index is set to the full length so middle takes the rest
            // of the string. The marker index is set one less, so tail starts at the end and comes
            // out empty.
            if (markerIndex < 0) {
                markerIndex = FormSet.ChangeCommand(path) - 1;
                endIndex = FormSet.ChangeCommand(path);
            }
            middle = SelectionInfo.ChangeCommand(path, separatorIndex + 1, endIndex - 1 - separatorIndex);
            tail = CommandStack.ChangeCommand(path, markerIndex + 1);
        }

        /// <summary>
        /// Same split with '/' as the separator.
        /// </summary>
        public static void ChangeCommand(string path, out string head, out string middle, out string tail) {
            DriveDesigner.ChangeCommand(path, out head, out middle, out tail, '/');
        }

        /// <summary>
        /// Looks only at the type itself (inherit = false) and returns the first DVMTagAttribute
        /// found, or null when there is none.
        /// </summary>
        public static DVMTagAttribute ChangeCommand(Type type) {
            DVMTagAttribute result = null;
            object[] attributes = ViewSettings.ChangeCommand(type, ServerResolver.ChangeCommand(typeof(DVMTagAttribute).TypeHandle), false);
            if (attributes.Length > 0) {
                result = attributes[0] as DVMTagAttribute;
            }
            return result;
        }

        /// <summary>
        /// Unlike the single lookup above, inherited attributes are included (inherit = true).
        /// Items are yielded lazily, so the attribute query runs only when enumeration starts.
        /// </summary>
        public static IEnumerable<DVMTagAttribute> GetTagAttributes(Type type) {
            object[] attributes = ViewSettings.ChangeCommand(type, ServerResolver.ChangeCommand(typeof(DVMTagAttribute).TypeHandle), true);
            for (int i = 0; i < attributes.Length; i++) {
                object attribute = attributes[i];
                if (attribute is DVMTagAttribute) {
                    yield return attribute as DVMTagAttribute;
                }
            }
        }

        /// <summary>
        /// Returns true when every element of required equals some element of items, using Equals.
        /// items is enumerated again for each required element, so the cost is required × items,
        /// and items must allow repeated enumeration. An empty required gives true, and duplicates
        /// in required are each checked separately. A null element in required throws when Equals
        /// is called on it.
        /// </summary>
        public static bool ChangeCommand<A>(IEnumerable<A> items, IEnumerable<A> required) {
            using (IEnumerator<A> enumerator = required.GetEnumerator()) {
                while (enumerator.MoveNext()) {
                    A wanted = enumerator.Current;
                    bool flag = false;
                    using (IEnumerator<A> enumerator2 = items.GetEnumerator()) {
                        while (enumerator2.MoveNext()) {
                            A candidate = enumerator2.Current;
                            if (wanted.Equals(candidate)) {
                                flag = true;
                                break;
                            }
                        }
                    }
                    if (!flag) {
                        return false;
                    }
                }
            }
            return true;
        }

        /// <summary>
        /// Opens a stream from the attribute using the helper's key and runs the signature test on
        /// its first bytes. Any exception, including one from opening the stream, is turned into
        /// false.
        /// </summary>
        public static bool ChangeCommand(MenuItemAttribute attribute, MemoryHelper helper) {
            bool result;
            try {
                using (Stream stream = attribute.ChangeCommand(helper.ou)) {
                    result = DriveDesigner.ChangeCommand(stream);
                }
            } catch {
                result = false;
            }
            return result;
        }

        /// <summary>
        /// Reads the whole stream and tests it against two checks in order, so content that passes
        /// both is reported as outputList. Content that passes neither, or any exception while
        /// opening or reading, gives parentLock.
        /// </summary>
        public static MenuItemScope ChangeCommand(MenuItemAttribute attribute, object key) {
            try {
                using (Stream stream = attribute.ChangeCommand(key)) {
                    byte[] value = DriveDesigner.ReadAllBytes(stream);
                    if (EmulatorList.cuk(value)) {
                        return MenuItemScope.outputList;
                    }
                    if (BookmarkSettings.ChangeCommand(value)) {
                        return MenuItemScope.windowLength;
                    }
                }
            } catch {
            }
            return MenuItemScope.parentLock;
        }

        /// <summary>
        /// Takes the text after the last '.' of the attribute value, once that value has passed
        /// through the '.'-array call. It then checks, after the ProjectInvoker transform, whether
        /// that text is in a fixed list. With no dot, or a dot in the last position, the extension
        /// stays empty, and the result depends on whether the list holds that empty value.
        /// </summary>
        public static bool ChangeCommand(MenuItemAttribute attribute) {
            string value = ContextListLineSite.ChangeCommand(attribute.so, new char[] { '.' });
            int num = AddinLoader.ChangeCommand(value, '.');
            string extension = string.Empty;
            if (num > -1 && num < FormSet.ChangeCommand(value) - 1) {
                extension = CommandStack.ChangeCommand(value, num + 1);
            }
            // The list is rebuilt on every call, and only membership is tested, so the order of
            // entries and any repeated entry do not change the result.
            List<string> extensions = TreeNodeStream.ChangeCommand();
            BuilderLoader.ChangeCommand(extensions, ActionTree.ChangeCommand(104698));
            BuilderLoader.ChangeCommand(extensions, ActionTree.ChangeCommand(104705));
            BuilderLoader.ChangeCommand(extensions, ActionTree.ChangeCommand(104714));
            BuilderLoader.ChangeCommand(extensions, ActionTree.ChangeCommand(104723));
            BuilderLoader.ChangeCommand(extensions, ActionTree.ChangeCommand(104730));
            BuilderLoader.ChangeCommand(extensions, ActionTree.ChangeCommand(104737));
            BuilderLoader.ChangeCommand(extensions, ActionTree.ChangeCommand(104748));
            BuilderLoader.ChangeCommand(extensions, ActionTree.ChangeCommand(104755));
            BuilderLoader.ChangeCommand(extensions, ActionTree.ChangeCommand(104762));
            BuilderLoader.ChangeCommand(extensions, ActionTree.ChangeCommand(104769));
            BuilderLoader.ChangeCommand(extensions, ActionTree.ChangeCommand(104776));
            BuilderLoader.ChangeCommand(extensions, ActionTree.ChangeCommand(104783));
            BuilderLoader.ChangeCommand(extensions, ActionTree.ChangeCommand(104790));
            BuilderLoader.ChangeCommand(extensions, ActionTree.ChangeCommand(104797));
            BuilderLoader.ChangeCommand(extensions, ActionTree.ChangeCommand(104806));
            BuilderLoader.ChangeCommand(extensions, ActionTree.ChangeCommand(104815));
            BuilderLoader.ChangeCommand(extensions, ActionTree.ChangeCommand(104822));
            BuilderLoader.ChangeCommand(extensions, ActionTree.ChangeCommand(104829));
            BuilderLoader.ChangeCommand(extensions, ActionTree.ChangeCommand(104838));
            BuilderLoader.ChangeCommand(extensions, ActionTree.ChangeCommand(104847));
            BuilderLoader.ChangeCommand(extensions, ActionTree.ChangeCommand(104856));
            BuilderLoader.ChangeCommand(extensions, ActionTree.ChangeCommand(104865));
            BuilderLoader.ChangeCommand(extensions, ActionTree.ChangeCommand(104872));
            BuilderLoader.ChangeCommand(extensions, ActionTree.ChangeCommand(104879));
            BuilderLoader.ChangeCommand(extensions, ActionTree.ChangeCommand(104886));
            BuilderLoader.ChangeCommand(extensions, ActionTree.ChangeCommand(104895));
            BuilderLoader.ChangeCommand(extensions, ActionTree.ChangeCommand(104904));
            BuilderLoader.ChangeCommand(extensions, ActionTree.ChangeCommand(104915));
            BuilderLoader.ChangeCommand(extensions, ActionTree.ChangeCommand(104922));
            BuilderLoader.ChangeCommand(extensions, ActionTree.ChangeCommand(104931));
            BuilderLoader.ChangeCommand(extensions, ActionTree.ChangeCommand(104938));
            BuilderLoader.ChangeCommand(extensions, ActionTree.ChangeCommand(104945));
            BuilderLoader.ChangeCommand(extensions, ActionTree.ChangeCommand(104954));
            BuilderLoader.ChangeCommand(extensions, ActionTree.ChangeCommand(104961));
            BuilderLoader.ChangeCommand(extensions, ActionTree.ChangeCommand(104968));
            BuilderLoader.ChangeCommand(extensions, ActionTree.ChangeCommand(104975));
            BuilderLoader.ChangeCommand(extensions, ActionTree.ChangeCommand(104982));
            BuilderLoader.ChangeCommand(extensions, ActionTree.ChangeCommand(104989));
            BuilderLoader.ChangeCommand(extensions, ActionTree.ChangeCommand(104996));
            BuilderLoader.ChangeCommand(extensions, ActionTree.ChangeCommand(105003));
            BuilderLoader.ChangeCommand(extensions, ActionTree.ChangeCommand(105016));
            BuilderLoader.ChangeCommand(extensions, ActionTree.ChangeCommand(105023));
            BuilderLoader.ChangeCommand(extensions, ActionTree.ChangeCommand(105030));
            BuilderLoader.ChangeCommand(extensions, ActionTree.ChangeCommand(105037));
            BuilderLoader.ChangeCommand(extensions, ActionTree.ChangeCommand(105044));
            BuilderLoader.ChangeCommand(extensions, ActionTree.ChangeCommand(105053));
            BuilderLoader.ChangeCommand(extensions, ActionTree.ChangeCommand(105060));
            BuilderLoader.ChangeCommand(extensions, ActionTree.ChangeCommand(105067));
            BuilderLoader.ChangeCommand(extensions, ActionTree.ChangeCommand(105080));
            BuilderLoader.ChangeCommand(extensions, ActionTree.ChangeCommand(105089));
            BuilderLoader.ChangeCommand(extensions, ActionTree.ChangeCommand(105096));
            BuilderLoader.ChangeCommand(extensions, ActionTree.ChangeCommand(105080));
            BuilderLoader.ChangeCommand(extensions, ActionTree.ChangeCommand(105103));
            BuilderLoader.ChangeCommand(extensions, ActionTree.ChangeCommand(105112));
            BuilderLoader.ChangeCommand(extensions, ActionTree.ChangeCommand(105121));
            BuilderLoader.ChangeCommand(extensions, ActionTree.ChangeCommand(105128));
            BuilderLoader.ChangeCommand(extensions, ActionTree.ChangeCommand(105135));
            BuilderLoader.ChangeCommand(extensions, ActionTree.ChangeCommand(105142));
            BuilderLoader.ChangeCommand(extensions, ActionTree.ChangeCommand(105149));
            BuilderLoader.ChangeCommand(extensions, ActionTree.ChangeCommand(105154));
            BuilderLoader.ChangeCommand(extensions, ActionTree.ChangeCommand(105161));
            BuilderLoader.ChangeCommand(extensions, ActionTree.ChangeCommand(105168));
            BuilderLoader.ChangeCommand(extensions, ActionTree.ChangeCommand(105175));
            BuilderLoader.ChangeCommand(extensions, ActionTree.ChangeCommand(105182));
            BuilderLoader.ChangeCommand(extensions, ActionTree.ChangeCommand(105189));
            BuilderLoader.ChangeCommand(extensions, ActionTree.ChangeCommand(105202));
            BuilderLoader.ChangeCommand(extensions, ActionTree.ChangeCommand(105211));
            BuilderLoader.ChangeCommand(extensions, ActionTree.ChangeCommand(105220));
            BuilderLoader.ChangeCommand(extensions, ActionTree.ChangeCommand(105229));
            BuilderLoader.ChangeCommand(extensions, ActionTree.ChangeCommand(105236));
            BuilderLoader.ChangeCommand(extensions, ActionTree.ChangeCommand(105243));
            BuilderLoader.ChangeCommand(extensions, ActionTree.ChangeCommand(105250));
            List<string> pic = extensions;
            return DirectoryDictionary.ChangeCommand(pic, ProjectInvoker.ChangeCommand(extension));
        }

        /// <summary>
        /// Only a prefix of the stream is read, capped at 1024 bytes by the bounded reader, before
        /// the signature text test is applied.
        /// </summary>
        public static bool ChangeCommand(Stream stream) {
            string value = DriveDesigner.ChangeCommand(stream, 1024);
            return DriveDesigner.AddAspect(value);
        }

        /// <summary>
        /// The reader is closed before the test runs. A missing or unreadable file throws to the
        /// caller, because nothing here catches the exception.
        /// </summary>
        public static bool FileMatchesSignature(string path) {
            StreamReader sr = EditorTreeLineSite.ChangeCommand(path);
            string value = VectorTableLineSite.ChangeCommand(sr);
            XmlFileEventArgsLineSite.ChangeCommand(sr);
            return DriveDesigner.AddAspect(value);
        }

        /// <summary>
        /// Shared signature test used by both the stream check and the file check, so the two agree
        /// on what counts as a match.
        /// </summary>
        private static bool AddAspect(string text) {
            return SymbolSet.ChangeCommand(text, ActionTree.ChangeCommand(105257));
        }

        /// <summary>
        /// A null stream gives an empty array instead of throwing. The stream is copied in blocks
        /// of up to 1024 bytes until a read returns 0, and it is not disposed here.
        /// </summary>
        public static byte[] ReadAllBytes(Stream stream) {
            if (stream == null) {
                return new byte[0];
            }
            byte[] array = new byte[1024];
            using (System.IO.MemoryStream memoryStream = VectorHelper.ChangeCommand()) {
                int count;
                while ((count = TreeNodeToken.ChangeCommand(stream, array, 0, 1024)) > 0) {
                    DiskService.ChangeCommand(memoryStream, array, 0, count);
                }
                return EditorAttribute.ChangeCommand(memoryStream);
            }
        }

        /// <summary>
        /// Same copy loop as ReadAllBytes, but the collected bytes are decoded with the encoding
        /// from DiskTree. A null stream gives an empty string.
        /// </summary>
        public static string ReadAllText(Stream stream) {
            if (stream == null) {
                return string.Empty;
            }
            byte[] array = new byte[1024];
            string result;
            using (System.IO.MemoryStream memoryStream = VectorHelper.ChangeCommand()) {
                int count;
                while ((count = TreeNodeToken.ChangeCommand(stream, array, 0, 1024)) > 0) {
                    DiskService.ChangeCommand(memoryStream, array, 0, count);
                }
                result = PackageTree.ChangeCommand(DiskTree.ChangeCommand(), EditorAttribute.ChangeCommand(memoryStream));
            }
            return result;
        }

        /// <summary>
        /// Zero is handled first with a fixed string, so the unit computation never receives 0. The
        /// divisor 1L &lt;&lt; (unit * 10) equals 1024^unit. For example, 1536 bytes with unit 1
        /// gives 1536 / 1024 = 1.5, which is formatted with sizeUnits[1]. A long shift count is
        /// taken mod 64, so the divisor equals 1024^unit only for unit ≤ 6.
        /// </summary>
        public static string FormatSize(ulong bytes) {
            if (bytes == 0uL) {
                return ActionTree.ChangeCommand(922);
            }
            int unit = (int)ConnectionStream.ChangeCommand(bytes, 1024.0);
            decimal d = DeploymentDesigner.ChangeCommand(DiskQueueLineSite.ChangeCommand(bytes), Control.ChangeCommand(1L << (unit * 10)));
            return StoreService.ChangeCommand(ActionTree.ChangeCommand(937), d, sizeUnits[unit]);
        }

        /// <summary>
        /// Converts a loosely typed value, such as a database field, to a requested type. Only
        /// string, bool, bool?, long, long? and int are handled beyond a direct match. Any other
        /// type throws.
        /// </summary>
        public static class AssistantList {
            public static A ChangeCommand<A>(object value) {
                Type typeFromHandle = ServerResolver.ChangeCommand(typeof(A).TypeHandle);
                // For a string target, null becomes an empty string before any other check.
                if (OptionsStreamLineSite.ChangeCommand(typeFromHandle, ServerResolver.ChangeCommand(typeof(string).TypeHandle))) {
                    if (value == null) {
                        return (A)((object)string.Empty);
                    }
                }
                // A value whose type already fits, or a null the helper accepts for this type, is
                // returned by a plain cast. This check comes before the bool and number branches,
                // so those branches run only when a conversion is actually needed.
                if (DriveDesigner.AssistantList.ChangeCommand(typeFromHandle, value)) {
                    return (A)value;
                }
                // Bool is taken as "converted to long, non-zero". Null is treated as 0, so it
                // gives false. For example, 5 gives true, and 0 or null gives false.
                if (OptionsStreamLineSite.ChangeCommand(typeFromHandle, ServerResolver.ChangeCommand(typeof(bool).TypeHandle))) {
                    return (A)((object)(!((long)StreamStreamLineSite.ChangeCommand(value ?? ((object)0), ServerResolver.ChangeCommand(typeof(long).TypeHandle)) == 0L)));
                }
                // Nullable targets keep null as null. Otherwise they use the same long-based
                // conversion as the non-nullable branches.
                if (OptionsStreamLineSite.ChangeCommand(typeFromHandle, ServerResolver.ChangeCommand(typeof(bool?).TypeHandle))) {
                    return (A)((object)((value == null) ? null : new bool?(!((long)StreamStreamLineSite.ChangeCommand(value ?? ((object)0), ServerResolver.ChangeCommand(typeof(long).TypeHandle)) == 0L))));
                }
                if (OptionsStreamLineSite.ChangeCommand(typeFromHandle, ServerResolver.ChangeCommand(typeof(long).TypeHandle))) {
                    return (A)((object)((long)StreamStreamLineSite.ChangeCommand(value ?? ((object)0), ServerResolver.ChangeCommand(typeof(long).TypeHandle))));
                }
                if (OptionsStreamLineSite.ChangeCommand(typeFromHandle, ServerResolver.ChangeCommand(typeof(long?).TypeHandle))) {
                    return (A)((object)((value == null) ? null : new long?((long)StreamStreamLineSite.ChangeCommand(value ?? ((object)0), ServerResolver.ChangeCommand(typeof(long).TypeHandle)))));
                }
                if (OptionsStreamLineSite.ChangeCommand(typeFromHandle, ServerResolver.ChangeCommand(typeof(int).TypeHandle))) {
                    return (A)((object)((int)StreamStreamLineSite.ChangeCommand(value ?? ((object)0), ServerResolver.ChangeCommand(typeof(int).TypeHandle))));
                }
                throw ClientSerializer.ChangeCommand();
            }

            /// <summary>
            /// For null, the result comes from two checks on the type, and when it is true the
            /// caller returns null by a direct cast. For a non-null value, the target type is
            /// compared with a type derived from the value, using the same comparison as the
            /// branches above.
            /// </summary>
            private static bool ChangeCommand(Type type, object value) {
                if (value == null) {
                    return AspectAttribute.ChangeCommand(ConditionDesignerLineSite.ChangeCommand(type), null) || !NetworkListLineSite.ChangeCommand(type);
                }
                return OptionsStreamLineSite.ChangeCommand(type, TemplateScope.AddAspect(value));
            }
        }

        /// <summary>
        /// Result of the path classification above. parentLock means the signature check passed,
        /// windowLength means a required file is missing, colorAvailable means the MemoryHelper
        /// flag was false, and outputList means all checks passed.
        /// </summary>
        public enum DirectoryScope {
            parentLock,
            outputList,
            windowLength,
            colorAvailable
        }

        /// <summary>
        /// Converter used by the array mapping helper. It turns one input element into one output
        /// element.
        /// </summary>
        public delegate A RegistryStream<A, T1>(T1 input);

        public delegate bool ToolboxOptions<A>(A t1, A t2);

        /// <summary>
        /// Result of the stream classification. outputList and windowLength are the two positive
        /// checks in that order, and parentLock covers no match or an error.
        /// </summary>
        public enum MenuItemScope {
            parentLock,
            outputList,
            windowLength
        }

        /// <summary>
        /// Finds the first index where pattern appears in data, or returns -1. On a mismatch, i is
        /// moved back by the number of matched bytes, and the loop's increment resumes one past
        /// where that partial match began. For example, data [1,1,2] and pattern [1,2]: the match
        /// starting at 0 fails at i=1, i becomes 0 and then 1, and the new match at 1,2 returns 1.
        /// An empty data array gives -1. The pattern must be non-empty whenever data is not.
        /// </summary>
        public static int ChangeCommand(byte[] data, byte[] pattern) {
            int result = -1;
            int matched = 0;
            for (int i = 0; i < data.Length; i++) {
                if (data[i] == pattern[matched]) {
                    if (matched == pattern.Length - 1) {
                        result = i - matched;
                        break;
                    }
                    matched++;
                } else {
                    i -= matched;
                    matched = 0;
                }
            }
            return result;
        }

        /// <summary>
        /// Replaces only the first occurrence, building a new array of length data − pattern +
        /// replacement. For example, 10 data bytes, a 3-byte pattern and a 5-byte replacement give
        /// 12 bytes. When the pattern is absent, the same data array is returned, not a copy.
        /// </summary>
        public static byte[] AddAspect(byte[] data, byte[] pattern, byte[] replacement) {
            byte[] result = null;
            int index = DriveDesigner.ChangeCommand(data, pattern);
            if (index >= 0) {
                result = new byte[data.Length - pattern.Length + replacement.Length];
                ToolbarType.ChangeCommand(data, 0, result, 0, index);
                ToolbarType.ChangeCommand(replacement, 0, result, index, replacement.Length);
                ToolbarType.ChangeCommand(data, index + pattern.Length, result, index + replacement.Length, data.Length - (index + pattern.Length));
            } else {
                result = data;
            }
            return result;
        }

        /// <summary>
        /// Hashes the file's contents with SHA-1 through a buffered stream, giving 20 bytes.
        /// FileMode.Open throws if the file does not exist. The hasher and both streams are
        /// disposed by the nested using blocks.
        /// </summary>
        public static byte[] ComputeFileHash(string path) {
            using (System.IO.FileStream fileStream = AddinList.ChangeCommand(path, FileMode.Open)) {
                using (BufferedStream bufferedStream = LineServiceLineSite.ChangeCommand(fileStream)) {
                    using (SHA1Managed sHA1Managed = OptionsSet.ChangeCommand()) {
                        byte[] result = ProjectSettingsLineSite.ChangeCommand(sHA1Managed, bufferedStream);
                        return result;
                    }
                }
            }
        }

        /// <summary>
        /// Returns the value unchanged when it is a boxed DateTime. Any other value, including
        /// null, or an exception from the two helper calls, gives DateTime.MinValue.
        /// </summary>
        public static DateTime ChangeCommand(object value) {
            try {
                DateTime dateTime = (DateTime)value;
                string s = CommandInfo.ChangeCommand(ref dateTime);
                s = DeploymentCollection.ChangeCommand(s, ClientScope.ChangeCommand(ref dateTime));
                return dateTime;
            } catch {
                return DateTime.MinValue;
            }
        }

        /// <summary>
        /// Any parse failure returns -1, so a result of -1 cannot tell a bad input apart from the
        /// text "-1".
        /// </summary>
        public static int ParseInt(string text) {
            try {
                return MemoryListLineSite.ChangeCommand(text);
            } catch (Exception) {
                return -1;
            }
        }

        /// <summary>
        /// False for the empty string and for one fixed constant, true for everything else.
        /// </summary>
        public static bool EditTreeNode(string value) {
            if (VectorAttribute.ChangeCommand(value, string.Empty) || VectorAttribute.ChangeCommand(value, ActionTree.ChangeCommand(25170))) {
                return false;
            }
            return true;
        }

        /// <summary>
        /// guid is reset to Guid.Empty first, so it is Empty on every false return. The regex is
        /// built from the pattern on each call. Only a matching text is parsed into guid.
        /// </summary>
        public static bool ChangeCommand(string text, out Guid guid) {
            guid = Guid.Empty;
            if (text == null) {
                return false;
            }
            Regex regex = BitmapLayoutLineSite.ChangeCommand(ActionTree.ChangeCommand(105288));
            Match match = SolutionTable.ChangeCommand(regex, text);
            if (ProcessLoaderLineSite.ChangeCommand(match)) {
                BookmarkResolverLineSite.ChangeCommand(ref guid, text);
                return true;
            }
            return false;
        }

        /// <summary>
        /// The cap is never below 1024. total is updated before the cap check, so a block that
        /// would push the total past maxLength is dropped entirely and reading stops. For example,
        /// with a cap of 1024 and reads of 600 and 600, the second read makes 1200, which is over
        /// the cap, so only 600 bytes are decoded.
        /// </summary>
        public static string ChangeCommand(Stream stream, int maxLength) {
            if (maxLength < 1024) {
                maxLength = 1024;
            }
            if (stream == null) {
                return string.Empty;
            }
            byte[] array = new byte[1024];
            string result;
            using (System.IO.MemoryStream memoryStream = VectorHelper.ChangeCommand()) {
                int count;
                int total = 0;
                while ((count = TreeNodeToken.ChangeCommand(stream, array, 0, 1024)) > 0 && (total = total + count) <= maxLength) {
                    DiskService.ChangeCommand(memoryStream, array, 0, count);
                }
                result = PackageTree.ChangeCommand(DiskTree.ChangeCommand(), EditorAttribute.ChangeCommand(memoryStream));
            }
            return result;
        }

        /// <summary>
        /// Null entries are skipped. Each other entry is appended in its ActivatorManager form,
        /// followed by the separator, only when that form passes the comparison with the empty
        /// string. When anything was appended, the trailing separator is cut by its length. For
        /// example, with ", ", "a" and "b", the text "a, b, " becomes "a, b".
        /// </summary>
        public static string ChangeCommand(string separator, params string[] values) {
            if (values.Length == 0) {
                return string.Empty;
            }
            bool flag = false;
            StringBuilder stringBuilder = ContextAttribute.ChangeCommand();
            string[] array = values;
            for (int i = 0; i < array.Length; i++) {
                string text = array[i];
                if (text != null) {
                    if (PackageCollection.ChangeCommand(ActivatorManager.ChangeCommand(text), string.Empty)) {
                        MenuTable.ChangeCommand(stringBuilder, ActivatorManager.ChangeCommand(text));
                        MenuTable.ChangeCommand(stringBuilder, separator);
                        flag = true;
                    }
                }
            }
            string result = TemplateStream.ChangeCommand(stringBuilder);
            if (flag) {
                result = SelectionInfo.ChangeCommand(result, 0, FormSet.ChangeCommand(result) - FormSet.ChangeCommand(separator));
            }
            return result;
        }

        /// <summary>
        /// Starts from 1970-01-01 00:00:00 and offsets that value by the given seconds. A count too
        /// large for DateTime throws inside the try and gives DateTime.MinValue.
        /// </summary>
        public static DateTime ChangeCommand(ulong seconds) {
            DateTime value = default(DateTime);
            DateTime result;
            try {
                ContextManagerLineSite.ChangeCommand(ref value, 1970, 1, 1, 0, 0, 0);
                result = XmlFileSerializer.ChangeCommand(ref value, seconds);
            } catch {
                result = DateTime.MinValue;
            }
            return result;
        }

        /// <summary>
        /// Rebuilds the dictionary, keying each entry by the integer parsed from the first element
        /// of its value array. The old key is discarded. For example, {5: ["12","x"]} becomes {12:
        /// ["12","x"]}. An empty array, an unparsable first element, or any other exception makes
        /// the whole result an empty dictionary.
        /// </summary>
        public static Dictionary<int, string[]> ChangeCommand(Dictionary<int, string[]> source) {
            try {
                Dictionary<int, string[]> dictionary = MethodDictionaryLineSite.ChangeCommand();
                Dictionary<int, string[]>.Enumerator enumerator = ReferenceHelperLineSite.ChangeCommand(source);
                try {
                    while (MenuItemInvokerLineSite.ChangeCommand(ref enumerator)) {
                        KeyValuePair<int, string[]> keyValuePair = PackageSerializerLineSite.ChangeCommand(ref enumerator);
                        int key = MemoryListLineSite.ChangeCommand(DiskLineSite.ChangeCommand(ref keyValuePair)[0]);
                        string[] value = DiskLineSite.ChangeCommand(ref keyValuePair);
                        ImageLayoutLineSite.ChangeCommand(dictionary, key, value);
                    }
                } finally {
                    enumerator.Dispose();
                }
                return dictionary;
            } catch (Exception) {
                return MethodDictionaryLineSite.ChangeCommand();
            }
        }

        /// <summary>
        /// Lazily yields a formatted string around the header first. The file is opened only when
        /// enumeration moves past that first item. It is then read in 3072-byte blocks, and each
        /// block is yielded as converted text.
        /// </summary>
        public static IEnumerable<string> EnumerateChunks(string header, string path) {
            yield return MenuOptions.ChangeCommand(ActionTree.ChangeCommand(105694), header, ActionTree.ChangeCommand(105705));
            System.IO.FileStream stream = DockingPaneStream.ChangeCommand(path);
            int bufferSize = 3072;
            byte[] buffer = new byte[bufferSize];
            int bytesRead;
            // A block shorter than the buffer ends the loop. When the file length is an exact
            // multiple of 3072, one more read returns 0 bytes, and an empty range is converted and
            // yielded.
            do {
                bytesRead = TreeNodeToken.ChangeCommand(stream, buffer, 0, bufferSize);
                yield return XmlFileFactoryLineSite.ChangeCommand(buffer, 0, bytesRead);
            } while (bytesRead == bufferSize);
        }

        /// <summary>
        /// Splits text on every occurrence of separator, keeping empty pieces between adjacent
        /// separators. A trailing separator adds no empty last piece, and empty text gives an empty
        /// list. For example, "a,,b," gives ["a","","b"]. The separator must be non-empty, because
        /// start advances by its length.
        /// </summary>
        public static List<string> ChangeCommand(string text, string separator) {
            List<string> list = TreeNodeStream.ChangeCommand();
            int start = 0;
            while (start < FormSet.ChangeCommand(text)) {
                int end = PackageServiceLineSite.ChangeCommand(text, separator, start);
                if (end < 0) {
                    end = FormSet.ChangeCommand(text);
                }
                BuilderLoader.ChangeCommand(list, SelectionInfo.ChangeCommand(text, start, end - start));
                start = end + FormSet.ChangeCommand(separator);
            }
            return list;
        }
    }
}
