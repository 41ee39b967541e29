using ipbe.data;
namespace a
{
    internal sealed class ActivatorDesigner
    {
        public static string ChangeCommand(byte[] b, int e, int i, string k = "utf-8")
        {
            return ActionSettings.ChangeCommand(EditorEventArgs.ChangeCommand(k), b, e, i);
        }

        public static ushort ChangeCommand(ushort b)
        {
            return (ushort)((b >> 8) | ((b & 0xFF) << 8));
        }

        public static int AddAspect(int b)
        {
            return (int)EditTreeNode((uint)b);
        }

        public static uint EditTreeNode(uint b)
        {
            return ChangeCommand((ushort)(b >> 16)) | (uint)ChangeCommand((ushort)(b & 0xFFFF)) << 16;
        }

        public static ulong BatchBuildBuilder(ulong b)
        {
            return EditTreeNode((uint)(b >> 32)) | (ulong)EditTreeNode((uint)(b & 0xFFFFFFFF)) << 32;
        }

        public static ushort ChangeCommand(byte[] b, int e, bool i = true)
        {
            ushort num = b[e];
            num <<= 8;
            num |= b[e + 1];
            return i ? ChangeCommand(num) : num;
        }

        public static int cuf(byte[] b, int e, bool i = true)
        {
            return (int)cug(b, e, i);
        }

        public static uint cug(byte[] b, int e, bool i = true)
        {
            uint num = b[e];
            num <<= 8;
            num |= b[e + 1];
            num <<= 8;
            num |= b[e + 2];
            num <<= 8;
            num |= b[e + 3];
            return i ? EditTreeNode(num) : num;
        }

        public static ulong cuh(byte[] b, int e, bool i = true)
        {
            uint num = cug(b, e, false);
            uint num2 = cug(b, e + 4, false);
            ulong num3 = (ulong)num << 32 | num2;
            return i ? BatchBuildBuilder(num3) : num3;
        }

        public static byte[] AddAspect(byte[] b, byte[] e)
        {
            int num = b.Length + e.Length;
            if (num == 0)
            {
                return new byte[0];
            }
            byte[] array = new byte[num];
            if (b.Length > 0)
            {
                ToolbarType.ChangeCommand(b, 0, array, 0, b.Length);
            }
            if (e.Length > 0)
            {
                ToolbarType.ChangeCommand(e, 0, array, b.Length, e.Length);
            }
            return array;
        }
    }
}
