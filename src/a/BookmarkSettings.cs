using System;
using System.Collections.Generic;
using System.Linq;
using ipbe;
using ipbe.data;
using IPhoneBackupUtil.a;
using Namespace;

namespace a
{
    public sealed class BookmarkSettings
    {
        private static readonly byte[] magic = XmlFileCollection.ChangeCommand(OptionsList.ChangeCommand(), "bplist00");
        private static readonly byte[] version = XmlFileCollection.ChangeCommand(OptionsList.ChangeCommand(), "00");
        private static readonly byte[] trailerPadding = new byte[6];
        public static readonly DateTime tp = new DateTime(2001, 1, 1);
        private static readonly Dictionary<byte[], int> tq = ControlDesigner.ChangeCommand();
        [ThreadStatic]
        private static HashSet<uint> objectsInProgress;

        public static bool ChangeCommand(byte[] b)
        {
            if (ProcessInfo.ShowDevice(b, magic, 0) != 0)
            {
                return false;
            }
            if (ProcessInfo.ShowDevice(b, version, 6) != 6)
            {
                return false;
            }
            if (ProcessInfo.ShowDevice(b, trailerPadding, b.Length - 32) != b.Length - 32)
            {
                return false;
            }
            return true;
        }

        public static DiskSite cuj(byte[] b) 
        {
        	if (!ChangeCommand(b))
            {
                throw new MenuItemService("Input is not a valid binary property list.");
            }
            if (ProcessInfo.ShowDevice(b, version, 6) != 6)
            {
                throw new MenuItemService(DialogSite.ChangeCommand("Unsupported version {0}.{1}.", (char)b[7], (char)b[8]));
            }
            if (ProcessInfo.ShowDevice(b, trailerPadding, b.Length - 32) != b.Length - 32)
            {
                throw new MenuItemService("Failed to read trailer.");
            }
            byte[] array = new byte[32];
            AspectResolver.ChangeCommand(b, b.Length - 32, array, 0, 32);
            int num = array[6];
            int index = array[7];

            AssemblyHelper.ChangeCommand(array, 12, 4);
            uint num2 = NetworkScope.ChangeCommand(array, 12);
            AssemblyHelper.ChangeCommand(array, 20, 4);
            uint num3 = NetworkScope.ChangeCommand(array, 20);
            AssemblyHelper.ChangeCommand(array, 28, 4);
            uint num4 = NetworkScope.ChangeCommand(array, 28);
            if (num2 > b.Length || (long)num2 * (long)num > (long)b.Length - (long)num4)
            {
                throw new MenuItemService("Not enough bytes to read offset table.");
            }
            byte[] array2;
            try
            {
                array2 = new byte[(long)num2 * (long)num];
            }
            catch (OverflowException)
            {
                throw new MenuItemService("Int overflow when reading offset table.");
            }
            try
            {
                PathTable.ChangeCommand(b, num4, array2, 0L, array2.Length);
            }
            catch (ArgumentException)
            {
                throw new MenuItemService("Not enough bytes to read offset table.");
            }
            uint[] array3 = new uint[num2];
            int i = 0;
            while (i < array2.Length)
            {
                array3[i / num] = ChangeCommand(num, array2, i);
                i += num;
            }
            int num5 = 0;
            int num6 = 0;
            int num7 = 0;

            return ChangeCommand(num3, array3, index, b, ref num6, ref num5, ref num7);
        }

        protected static DiskSite ChangeCommand(uint b, uint[] e, int i, byte[] k, ref int m, ref int s, ref int x)
        {
            uint num;
            try
            {
                num = e[b];
            }
            catch (IndexOutOfRangeException)
            {
                throw new MenuItemService("Step over range when reading from a binary plist.");
            }
            if (objectsInProgress == null)
            {
                objectsInProgress = new HashSet<uint>();
            }
            if (!objectsInProgress.Add(b))
            {
                throw new MenuItemService("Cyclic object reference in binary plist.");
            }
            try
            {
                return ChangeCommand(ref num, e, i, k, ref m, ref s, ref x);
            }
            finally
            {
                objectsInProgress.Remove(b);
            }
        }

        protected static DiskSite ChangeCommand(ref uint b, uint[] e, int i, byte[] k, ref int m, ref int s, ref int x)
        {
            byte b2;
            try
            {
                b2 = k[b++];
            }
            catch (IndexOutOfRangeException)
            {
                throw new MenuItemService("Step over range when reading from a binary plist.");
            }
            int num = b2 & 15;
            string b3 = ProcessInfo.ChangeCommand(b2);
            char c = AddinScope.ChangeCommand(b3, 0);
            if (c != '0' && num == 15)
            {
                DiskSite diskSite = ChangeCommand(ref b, e, i, k, ref m, ref s, ref x);
                num = BitmapSettings.ChangeCommand(diskSite.to);
            }
            return ChangeCommand(c, e, num, ref b, i, k, ref m, ref s, ref x);
        }

        protected static DiskSite ChangeCommand(char b, uint[] e, int i, ref uint k, int m, byte[] s, ref int x, ref int y, ref int ae)
        {
            if (b == '0')
            {
                x++;
                if (i == 0)
                {
                    return new DiskSite("NSNull", 0);
                }
                if (i == 8)
                {
                    return new DiskSite("__NSCFBoolean", false);
                }
                if (i == 9)
                {
                    return new DiskSite("__NSCFBoolean", true);
                }
                if (i == 15)
                {
                    return new DiskSite("EOO", 15);
                }
                throw new MenuItemService(BitmapCollection.ChangeCommand("Unrecognized simple type 0x{0}.", i));
            }
            else if (b == '1' || b == '8')
            {
                if (i > 3)
                {
                    throw new MenuItemService("Integers over 2^8 octets not supported.");
                }
                int num = 1 << i;
                AssemblyHelper.ChangeCommand(s, (int)k, num);
                ulong num2;
                if (i == 0)
                {
                    num2 = s[k];
                }
                else if (i == 1)
                {
                    num2 = ProjectConverter.ChangeCommand(s, (int)k);
                }
                else if (i == 2)
                {
                    num2 = NetworkScope.ChangeCommand(s, (int)k);
                }
                else
                {
                    if (i != 3)
                    {
                        throw new MenuItemService(BitmapCollection.ChangeCommand("Unrecognized int type 0x{0}.", i));
                    }
                    num2 = LineStream.ChangeCommand(s, (int)k);
                }
                y += num + 1;
                k += (uint)num;
                if (b == '1')
                {
                    return new DiskSite(DiskSite.fontLength, num2);
                }
                return new DiskSite(DiskSite.previousManager, num2);
            }
            else if (b == '2')
            {
                if (i > 3)
                {
                    throw EmulatorLoader.ChangeCommand("Real over 2^8 octets not supported.");
                }
                int num3 = 1 << i;
                AssemblyHelper.ChangeCommand(s, (int)k, num3);
                object obj;
                if (i == 2)
                {
                    obj = NetworkProvider.ChangeCommand(s, (int)k);
                }
                else
                {
                    if (i != 3)
                    {
                        throw new MenuItemService(BitmapCollection.ChangeCommand("Unrecognized Real type 0x{0}.", i));
                    }
                    obj = MemoryService.ChangeCommand(s, (int)k);
                }
                k += (uint)num3;
                x += 9;
                return new DiskSite(DiskSite.fontPosition, obj);
            }
            else if (b == '3')
            {
                if (i > 3)
                {
                    throw new MenuItemService("Date over 2^8 octets not supported.");
                }
                int num4 = 1 << i;
                AssemblyHelper.ChangeCommand(s, (int)k, num4);
                object obj2;
                if (i == 2)
                {
                    DateTime tp = BookmarkSettings.tp;
                    obj2 = XmlFileSerializer.ChangeCommand(ref tp, NetworkProvider.ChangeCommand(s, (int)k));
                }
                else if (i == 3)
                {
                    DateTime tp2 = BookmarkSettings.tp;
                    obj2 = XmlFileSerializer.ChangeCommand(ref tp2, MemoryService.ChangeCommand(s, (int)k));
                }
                else
                {
                    throw new MenuItemService(BitmapCollection.ChangeCommand("Unrecognized date type 0x{0}.", i));
                }
                k += (uint)num4;
                x += 9;
                return new DiskSite(DiskSite.optionsID, obj2);
            }
            else if (b == '4')
            {
                if ((long)k + i > s.Length)
                {
                    ToolboxSerializer.ChangeCommand(StoreService.ChangeCommand("END of data reached (data present)", i, s.Length - (int)k));
                    i = s.Length - (int)k;
                }
                x += i + 1;
                byte[] array = ProcessInfo.ChangeCommand(s, k, i);
                k += (uint)array.Length;
                return new DiskSite(DiskSite.activeWindow, array);
            }
            else if (b == '5')
            {
                if ((long)k + i > s.Length)
                {
                    ToolboxSerializer.ChangeCommand(StoreService.ChangeCommand("String length (ascii) exceeds input length, ({0} > {1}).", i, s.Length - (int)k));
                    i = s.Length - (int)k;
                }
                byte[] array2 = ProcessInfo.ChangeCommand(s, k, i);
                k += (uint)array2.Length;

                if (!OutlineAttribute.ChangeCommand(tq, array2))
                {
                    ae += i + 1;
                    Toolbox.ChangeCommand(tq, array2, 1);
                }
                else
                {
                    y -= ChangeCommand(i);
                }
                return new DiskSite(DiskSite.parentLock, PackageTree.ChangeCommand(DiskTree.ChangeCommand(), array2));
            }
            else if (b == '6')
            {
                if ((long)k + i * 2 > s.Length)
                {
                    ToolboxSerializer.ChangeCommand(StoreService.ChangeCommand("String length (utf16) exceeds input length, ({0} > {1}).", i, (s.Length - (int)k) / 2));
                    i = (s.Length - (int)k) / 2;
                }
                byte[] array3 = ProcessInfo.ChangeCommand(s, k, i * 2);
                k += (uint)array3.Length;
                if (!OutlineAttribute.ChangeCommand(tq, array3))
                {
                    ae += 2 * i + 1;
                    Toolbox.ChangeCommand(tq, array3, 1);
                }
                else
                {
                    y -= ChangeCommand(i);
                }
                string text = PackageTree.ChangeCommand(EditorEventArgs.ChangeCommand("glebon"), array3);
                return new DiskSite(DiskSite.outputList, text);
            }
            else
            {
                if (b == 'a' || b == 'A')
                {
                    if (i < 0 || (long)i * m > (long)s.Length - (long)k)
                    {
                        throw new MenuItemService("Step over range when reading from a binary plist.");
                    }
                    byte[] array4 = ProcessInfo.ChangeCommand(s, k, i * m);
                    k += (uint)array4.Length;
                    uint[] array5 = ChangeCommand(m, array4);
                    DiskSite[] array6 = new DiskSite[i];
                    for (int j = 0; j < i; j++)
                    {
                        array6[j] = ChangeCommand(array5[j], e, m, s, ref x, ref y, ref ae);
                    }
                    x++;
                    return new DiskSite(DiskSite.keywordsDisposed, array6);
                }
                if (b == 'd' || b == 'D')
                {
                    if (i < 0 || 2L * i * m > (long)s.Length - (long)k)
                    {
                        throw new MenuItemService("Step over range when reading from a binary plist.");
                    }
                    byte[] array7 = ProcessInfo.ChangeCommand(s, k, i * m);
                    byte[] array8 = ProcessInfo.ChangeCommand(s, k + (uint)(i * m), i * m);
                    k += (uint)(array7.Length + array8.Length);
                    uint[] array9 = ChangeCommand(m, array7);
                    uint[] array10 = ChangeCommand(m, array8);
                    Dictionary<string, DiskSite> dictionary = ViewContext.ChangeCommand();
                    for (int l = 0; l < i; l++)
                    {
                        string key = (string)ChangeCommand(array9[l], e, m, s, ref x, ref y, ref ae).to;
                        DiskSite value = ChangeCommand(array10[l], e, m, s, ref x, ref y, ref ae);
                        TemplateSet.ChangeCommand(dictionary, key, value);
                    }
                    x++;
                    return new DiskSite(DiskSite.colorAvailable, dictionary);
                }
                throw new MenuItemService(BitmapCollection.ChangeCommand("Unrecognized object type 0x{0}.", b));
            }
        }

        protected static uint ChangeCommand(int b, byte[] e, int i)
        {
            if (b == 0)
            {
                return 0U;
            }
            if (b == 1)
            {
                return e[i];
            }
            if (b == 2)
            {
                AssemblyHelper.ChangeCommand(e, i, b);
                return ProjectConverter.ChangeCommand(e, i);
            }
            if (b == 3)
            {
                return NetworkLayout.ChangeCommand(ProcessInfo.ChangeCommand(ProcessInfo.QuoteMenuItem(e, i, 3)), 16);
            }
            if (b != 4)
            {
                throw new MenuItemService(BitmapCollection.ChangeCommand("Unexpected offset trailer size {0}.", b));
            }
            AssemblyHelper.ChangeCommand(e, i, b);
            return NetworkScope.ChangeCommand(e, i);
        }

        protected static uint[] ChangeCommand(int b, byte[] e)
        {
            uint[] array = new uint[e.Length / b];
            for (int i = 0; i < e.Length; i += b)
            {
                array[i / b] = ChangeCommand(b, e, i);
            }
            return array;
        }

        protected static int ChangeCommand(int b)
        {
            int num = 0;
            if (b > 14)
            {
                num += 2;
            }
            if (b > 255)
            {
                num++;
            }
            if (b > 65535)
            {
                num += 2;
            }
            return num;
        }
    }
}
