using System;
using System.Collections;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Text;
using System.Xml;

namespace a
{
    /// <summary>
    /// Property lists as plain values: a dictionary is a Dictionary&lt;string, object&gt;, an array
    /// a List&lt;object&gt;, and the rest strings, numbers, booleans, dates and byte arrays. Reading
    /// goes through the existing readers (BookmarkSettings for binary, EmulatorList for XML);
    /// writing produces XML or binary (bplist00) lists.
    /// </summary>
    public static class EmulatorCollection
    {
        private static readonly DateTime referenceDate = new DateTime(2001, 1, 1, 0, 0, 0, DateTimeKind.Utc);

        /// <summary>
        /// Reads a binary or XML property list.
        /// </summary>
        public static object ChangeCommand(byte[] data)
        {
            DiskSite root = BookmarkSettings.ChangeCommand(data) ? BookmarkSettings.cuj(data) : EmulatorList.ChangeCommand(data);
            return ToValue(root);
        }

        /// <summary>
        /// Reads the property list file at path.
        /// </summary>
        public static object ChangeCommand(string path)
        {
            return ChangeCommand(File.ReadAllBytes(path));
        }

        private static object ToValue(DiskSite node)
        {
            Dictionary<string, DiskSite> dict = node.to as Dictionary<string, DiskSite>;
            if (dict != null)
            {
                Dictionary<string, object> result = new Dictionary<string, object>();
                foreach (KeyValuePair<string, DiskSite> entry in dict)
                {
                    result.Add(entry.Key, ToValue(entry.Value));
                }
                return result;
            }
            DiskSite[] array = node.to as DiskSite[];
            if (array != null)
            {
                List<object> result = new List<object>();
                foreach (DiskSite item in array)
                {
                    result.Add(ToValue(item));
                }
                return result;
            }
            return node.to;
        }

        /// <summary>
        /// The value as an XML property list (UTF-8, so the text reads back through the same
        /// bytes).
        /// </summary>
        public static string EditTreeNode(object value)
        {
            return Encoding.UTF8.GetString(ToXml(value));
        }

        /// <summary>
        /// Writes the value to path as an XML property list.
        /// </summary>
        public static void ChangeCommand(Dictionary<string, object> value, string path)
        {
            File.WriteAllBytes(path, ToXml(value));
        }

        private static byte[] ToXml(object value)
        {
            XmlWriterSettings settings = new XmlWriterSettings();
            settings.Indent = true;
            settings.Encoding = new UTF8Encoding(false);
            using (System.IO.MemoryStream stream = new System.IO.MemoryStream())
            {
                using (XmlWriter writer = XmlWriter.Create(stream, settings))
                {
                    writer.WriteStartDocument();
                    writer.WriteDocType("plist", "-//Apple//DTD PLIST 1.0//EN", "http://www.apple.com/DTDs/PropertyList-1.0.dtd", null);
                    writer.WriteStartElement("plist");
                    writer.WriteAttributeString("version", "1.0");
                    WriteXml(writer, value);
                    writer.WriteEndElement();
                    writer.WriteEndDocument();
                }
                return stream.ToArray();
            }
        }

        private static void WriteXml(XmlWriter writer, object value)
        {
            Dictionary<string, object> dict = value as Dictionary<string, object>;
            if (dict != null)
            {
                writer.WriteStartElement("dict");
                foreach (KeyValuePair<string, object> entry in dict)
                {
                    writer.WriteElementString("key", entry.Key);
                    WriteXml(writer, entry.Value);
                }
                writer.WriteEndElement();
            }
            else if (value is string)
            {
                writer.WriteElementString("string", (string)value);
            }
            else if (value is byte[])
            {
                writer.WriteElementString("data", Convert.ToBase64String((byte[])value));
            }
            else if (value is bool)
            {
                writer.WriteStartElement((bool)value ? "true" : "false");
                writer.WriteEndElement();
            }
            else if (value is DateTime)
            {
                writer.WriteElementString("date", ((DateTime)value).ToUniversalTime().ToString("yyyy-MM-dd'T'HH:mm:ss'Z'", CultureInfo.InvariantCulture));
            }
            else if (value is double || value is float || value is decimal)
            {
                writer.WriteElementString("real", Convert.ToDouble(value, CultureInfo.InvariantCulture).ToString("R", CultureInfo.InvariantCulture));
            }
            else if (value is IList)
            {
                writer.WriteStartElement("array");
                foreach (object item in (IList)value)
                {
                    WriteXml(writer, item);
                }
                writer.WriteEndElement();
            }
            else
            {
                // Every other value is an integer of some width.
                writer.WriteElementString("integer", Convert.ToInt64(value, CultureInfo.InvariantCulture).ToString(CultureInfo.InvariantCulture));
            }
        }

        /// <summary>
        /// Writes the value to path as a binary property list.
        /// </summary>
        public static void AddAspect(Dictionary<string, object> value, string path)
        {
            // Every value, dictionary key included, becomes one object; refs holds the object
            // numbers that a dictionary (keys, then values) or an array points at.
            List<object> objects = new List<object>();
            List<int[]> refs = new List<int[]>();
            Collect(value, objects, refs);
            int refSize = objects.Count < 0x100 ? 1 : objects.Count < 0x10000 ? 2 : 4;
            using (System.IO.MemoryStream stream = new System.IO.MemoryStream())
            {
                byte[] magic = Encoding.ASCII.GetBytes("bplist00");
                stream.Write(magic, 0, magic.Length);
                long[] offsets = new long[objects.Count];
                for (int i = 0; i < objects.Count; i++)
                {
                    offsets[i] = stream.Position;
                    WriteObject(stream, objects[i], refs[i], refSize);
                }
                long offsetTable = stream.Position;
                int offsetSize = offsetTable < 0x100 ? 1 : offsetTable < 0x10000 ? 2 : offsetTable < 0x100000000L ? 4 : 8;
                foreach (long offset in offsets)
                {
                    WriteBigEndian(stream, offset, offsetSize);
                }
                stream.Write(new byte[6], 0, 6);
                stream.WriteByte((byte)offsetSize);
                stream.WriteByte((byte)refSize);
                WriteBigEndian(stream, objects.Count, 8);
                WriteBigEndian(stream, 0, 8);
                WriteBigEndian(stream, offsetTable, 8);
                File.WriteAllBytes(path, stream.ToArray());
            }
        }

        private static int Collect(object value, List<object> objects, List<int[]> refs)
        {
            int index = objects.Count;
            objects.Add(value);
            refs.Add(null);
            Dictionary<string, object> dict = value as Dictionary<string, object>;
            if (dict != null)
            {
                int[] children = new int[dict.Count * 2];
                int i = 0;
                foreach (KeyValuePair<string, object> entry in dict)
                {
                    children[i] = Collect(entry.Key, objects, refs);
                    children[dict.Count + i] = Collect(entry.Value, objects, refs);
                    i++;
                }
                refs[index] = children;
            }
            else if (value is IList && !(value is byte[]))
            {
                IList list = (IList)value;
                int[] children = new int[list.Count];
                for (int i = 0; i < list.Count; i++)
                {
                    children[i] = Collect(list[i], objects, refs);
                }
                refs[index] = children;
            }
            return index;
        }

        private static void WriteObject(Stream stream, object value, int[] children, int refSize)
        {
            if (value is Dictionary<string, object>)
            {
                WriteMarker(stream, 0xD, children.Length / 2);
                foreach (int child in children)
                {
                    WriteBigEndian(stream, child, refSize);
                }
            }
            else if (children != null)
            {
                WriteMarker(stream, 0xA, children.Length);
                foreach (int child in children)
                {
                    WriteBigEndian(stream, child, refSize);
                }
            }
            else if (value is string)
            {
                string text = (string)value;
                bool ascii = true;
                foreach (char c in text)
                {
                    ascii &= c < 0x80;
                }
                byte[] bytes = ascii ? Encoding.ASCII.GetBytes(text) : Encoding.BigEndianUnicode.GetBytes(text);
                WriteMarker(stream, ascii ? 0x5 : 0x6, text.Length);
                stream.Write(bytes, 0, bytes.Length);
            }
            else if (value is byte[])
            {
                byte[] bytes = (byte[])value;
                WriteMarker(stream, 0x4, bytes.Length);
                stream.Write(bytes, 0, bytes.Length);
            }
            else if (value is bool)
            {
                stream.WriteByte((bool)value ? (byte)0x09 : (byte)0x08);
            }
            else if (value is DateTime)
            {
                stream.WriteByte(0x33);
                WriteDouble(stream, (((DateTime)value).ToUniversalTime() - referenceDate).TotalSeconds);
            }
            else if (value is double || value is float || value is decimal)
            {
                stream.WriteByte(0x23);
                WriteDouble(stream, Convert.ToDouble(value, CultureInfo.InvariantCulture));
            }
            else
            {
                WriteInteger(stream, Convert.ToInt64(value, CultureInfo.InvariantCulture));
            }
        }

        /// <summary>
        /// Type nibble and length; lengths from 15 up follow as an integer object.
        /// </summary>
        private static void WriteMarker(Stream stream, int type, int length)
        {
            if (length < 15)
            {
                stream.WriteByte((byte)((type << 4) | length));
            }
            else
            {
                stream.WriteByte((byte)((type << 4) | 0xF));
                WriteInteger(stream, length);
            }
        }

        /// <summary>
        /// Integers take 1, 2, 4 or 8 bytes; negative ones always 8.
        /// </summary>
        private static void WriteInteger(Stream stream, long value)
        {
            if (value >= 0 && value < 0x100)
            {
                stream.WriteByte(0x10);
                WriteBigEndian(stream, value, 1);
            }
            else if (value >= 0 && value < 0x10000)
            {
                stream.WriteByte(0x11);
                WriteBigEndian(stream, value, 2);
            }
            else if (value >= 0 && value < 0x100000000L)
            {
                stream.WriteByte(0x12);
                WriteBigEndian(stream, value, 4);
            }
            else
            {
                stream.WriteByte(0x13);
                WriteBigEndian(stream, value, 8);
            }
        }

        private static void WriteDouble(Stream stream, double value)
        {
            WriteBigEndian(stream, BitConverter.DoubleToInt64Bits(value), 8);
        }

        private static void WriteBigEndian(Stream stream, long value, int size)
        {
            for (int i = size - 1; i >= 0; i--)
            {
                stream.WriteByte((byte)(value >> (8 * i)));
            }
        }
    }
}
