/*
 * Turns record payloads read from a MethodService into typed objects with readable text forms, in
 * the layout of DNS resource-record data, and builds a request byte array from a header and a list
 * of queued items. Each record class derives from ReferenceLayout and reads its fields in its
 * constructor straight from the reader, so the order of the reader calls is the wire layout and
 * must not be rearranged. Each ToString builds its text through format strings fetched by number
 * from ActionTree.ChangeCommand; the location record first decodes packed precision, coordinate
 * and altitude values. Request holds a header and a list of XmlFileQueue items, and each read of
 * Data writes the item count into the header before serializing both.
 */
using System;
using System.Collections.Generic;
using System.Text;
using a;
using BackupExtractor;
using ipbe.data;
using iPhoneBackupExtractor;

namespace BriveVel.Controls
{
    /// <summary>
    /// Holds a location payload of four single bytes followed by three 32-bit values, all kept raw;
    /// ToString and the three Format helpers do every conversion.
    /// </summary>
    public sealed class LocationRecord : ReferenceLayout
    {
        public byte Version;
        public byte Size;
        public byte HorizontalPrecision;
        public byte VerticalPrecision;
        /// <summary>
        /// Raw coordinate where 2^31 is the zero line and one unit is a thousandth of an arc
        /// second, as decoded by FormatCoordinate.
        /// </summary>
        public uint Latitude;
        public uint Longitude;
        /// <summary>
        /// Raw altitude in hundredths of a metre, offset so that the stored value 10,000,000 means
        /// 0 m; see FormatAltitude.
        /// </summary>
        public uint Altitude;
        /// <summary>
        /// 初始化 <see cref="LocationRecord"/> 類別的新執行個體。
        /// </summary>
        /// <param name="reader">欲讀取的二進位串流。</param>
        public LocationRecord(MethodService reader)
        {
            // The fields are read as version, size, the two precisions, then latitude, longitude
            // and altitude: ChangeCommand() yields each byte field and dhi() each 32-bit field, so
            // swapping any two lines shifts every later field.
            Version = reader.ChangeCommand();
            Size = reader.ChangeCommand();
            HorizontalPrecision = reader.ChangeCommand();
            VerticalPrecision = reader.ChangeCommand();
            Latitude = reader.dhi();
            Longitude = reader.dhi();
            Altitude = reader.dhi();
        }

        /// <summary>
        /// Decodes a packed size byte: the high nibble is the leading digit and the low nibble
        /// counts trailing zeros in the first unit string. When the count is 2 or more, two zeros
        /// are dropped and the second unit string is used, which is a unit 100 times larger.
        /// Example: 0x13 gives digit 1 and count 3, which drops to 1 with the second unit,
        /// producing format 859 applied to 1, one '0', then that unit. No range check is made, so a
        /// nibble can be as large as 15.
        /// </summary>
        private string FormatPrecision(byte value)
        {
            string unit = ActionTree.ChangeCommand(193726);
            int mantissa = value >> 4;
            int exponent = value & 15;
            if (exponent >= 2)
            {
                exponent -= 2;
                unit = ActionTree.ChangeCommand(103450);
            }
            StringBuilder sb = new StringBuilder();
            sb.AppendFormat(ActionTree.ChangeCommand(859), mantissa);
            // Appends one '0' per remaining power of ten; a count of 0 adds nothing.
            for (; exponent > 0; exponent--)
                sb.Append('0');
            sb.Append(unit);
            return sb.ToString();
        }

        /// <summary>
        /// Converts a raw coordinate to degrees, minutes and seconds. Values above 2^31 get the
        /// 'above' letter and their distance above it; values at or below get the 'below' letter
        /// and their distance below, so exactly 2^31 prints as zero with the 'below' letter.
        /// Dividing by 3,600,000 gives degrees. Example: 2147483648 + 5400000 gives 1.5 degrees,
        /// i.e. 1 degree, 30 minutes, 0 seconds, with the 'above' letter.
        /// </summary>
        private string FormatCoordinate(uint value, char below, char above)
        {
            uint equator = 2147483648u;
            char hemisphere = '?';
            if (value > equator)
            {
                hemisphere = above;
                value -= equator;
            }
            else
            {
                hemisphere = below;
                value = equator - value;
            }
            double degrees = value / 3.6e+06;
            // Minutes and seconds come from the fractional parts; the int casts truncate degrees
            // and minutes, while seconds keep their fraction.
            double minutes = 60d * (degrees - (int)degrees);
            double seconds = 60d * (minutes - (int)minutes);
            return string.Format(ActionTree.ChangeCommand(193731), (int)degrees, (int)minutes, seconds, hemisphere);
        }

        private string FormatAltitude(uint value)
        {
            // Removes the 100,000 m offset after scaling from hundredths: 10,001,250 gives 12.5 m,
            // and any raw value under 10,000,000 gives a negative altitude.
            double meters = value / 100d - 100000d;
            return string.Format(ActionTree.ChangeCommand(193774), meters);
        }

        /// <summary>
        /// 傳回這個 LocationRecord 的人類可讀取字串表示法。
        /// </summary>
        /// <returns>代表這個 LocationRecord 的字串</returns>
        public override string ToString()
        {
            // Latitude takes S/N and longitude W/E; Size goes through the same precision decoder
            // as the two precision bytes.
            return string.Format(ActionTree.ChangeCommand(193793),
                FormatCoordinate(Latitude, 'S', 'N'), FormatCoordinate(Longitude, 'W', 'E'), FormatAltitude(Altitude),
                FormatPrecision(Size), FormatPrecision(HorizontalPrecision), FormatPrecision(VerticalPrecision));
        }
    }

    /// <summary>
    /// Holds one string read by dhj, which ToString returns unchanged.
    /// </summary>
    public sealed class NameRecord : ReferenceLayout
    {
        public string Name;
        /// <summary>
        /// 初始化 <see cref="NameRecord"/> 類別的新執行個體。
        /// </summary>
        /// <param name="reader">欲讀取的二進位串流。</param>
        public NameRecord(MethodService reader)
        {
            Name = reader.dhj();
        }

        /// <summary>
        /// 傳回這個 NameRecord 的人類可讀取字串表示法。
        /// </summary>
        /// <returns>代表這個 NameRecord 的字串</returns>
        public override string ToString()
        {
            return Name;
        }
    }

    /// <summary>
    /// Holds one string read by dhj, which ToString returns unchanged.
    /// </summary>
    public sealed class PointerRecord : ReferenceLayout
    {
        public string Name;
        /// <summary>
        /// 初始化 <see cref="PointerRecord"/> 類別的新執行個體。
        /// </summary>
        /// <param name="reader">欲讀取的二進位串流。</param>
        public PointerRecord(MethodService reader)
        {
            Name = reader.dhj();
        }

        /// <summary>
        /// 傳回這個 PointerRecord 的人類可讀取字串表示法。
        /// </summary>
        /// <returns>代表這個 PointerRecord 的字串</returns>
        public override string ToString()
        {
            return Name;
        }
    }

    /// <summary>
    /// Reads two dhj strings in a fixed order; ToString passes them to format 193603, the two-value
    /// format also used by the mail exchange, responsible person, route-through and
    /// well-known-services records.
    /// </summary>
    public sealed class MailInfoRecord : ReferenceLayout
    {
        public string ResponsibleMailbox;
        public string ErrorMailbox;
        /// <summary>
        /// 初始化 <see cref="MailInfoRecord"/> 類別的新執行個體。
        /// </summary>
        /// <param name="reader">欲讀取的二進位串流。</param>
        public MailInfoRecord(MethodService reader)
        {
            ResponsibleMailbox = reader.dhj();
            ErrorMailbox = reader.dhj();
        }

        /// <summary>
        /// 傳回這個 MailInfoRecord 的人類可讀取字串表示法。
        /// </summary>
        /// <returns>代表這個 MailInfoRecord 的字串</returns>
        public override string ToString()
        {
            return string.Format(ActionTree.ChangeCommand(193603), ResponsibleMailbox, ErrorMailbox);
        }
    }

    /// <summary>
    /// Holds one string read by dhj, which ToString returns unchanged.
    /// </summary>
    public sealed class NameServerRecord : ReferenceLayout
    {
        public string Name;
        /// <summary>
        /// 初始化 <see cref="NameServerRecord"/> 類別的新執行個體。
        /// </summary>
        /// <param name="reader">欲讀取的二進位串流。</param>
        public NameServerRecord(MethodService reader)
        {
            Name = reader.dhj();
        }

        /// <summary>
        /// 傳回這個 NameServerRecord 的人類可讀取字串表示法。
        /// </summary>
        /// <returns>代表這個 NameServerRecord 的字串</returns>
        public override string ToString()
        {
            return Name;
        }
    }

    /// <summary>
    /// Reads a 16-bit preference before the exchange string and can be sorted through IComparable.
    /// </summary>
    public sealed class MailExchangeRecord : ReferenceLayout, IComparable
    {
        public ushort Preference;
        public string Exchange;
        /// <summary>
        /// 初始化 <see cref="MailExchangeRecord"/> 類別的新執行個體。
        /// </summary>
        /// <param name="reader">欲讀取的二進位串流。</param>
        public MailExchangeRecord(MethodService reader)
        {
            Preference = reader.dhh();
            Exchange = reader.dhj();
        }

        /// <summary>
        /// 傳回這個 MailExchangeRecord 的人類可讀取字串表示法。
        /// </summary>
        /// <returns>代表這個 MailExchangeRecord 的字串</returns>
        public override string ToString()
        {
            return string.Format(ActionTree.ChangeCommand(193603), Preference, Exchange);
        }

        /// <summary>
        /// Sorts by Preference ascending, then by Exchange with a case-insensitive comparison.
        /// Anything that is not a MailExchangeRecord, null included, makes this return -1, so this
        /// record sorts before it. Example: preference 10 against 20 gives -1; equal preferences
        /// with "MX1" against "mx1" give 0.
        /// </summary>
        public int CompareTo(object objA)
        {
            MailExchangeRecord b = objA as MailExchangeRecord;
            if (b == null) return -1;
            
            if (Preference > b.Preference)
                return 1;
            else if (Preference < b.Preference)
                return -1;

            return string.Compare(Exchange, b.Exchange, true);
        }
    }

    /// <summary>
    /// Reads two 16-bit values, then three strings through AddAspect, and the last field through
    /// dhj; the two string readers are not interchangeable, so each field must keep its reader
    /// call.
    /// </summary>
    public sealed class NamingAuthorityRecord : ReferenceLayout
    {
        public ushort Order;
        public ushort Preference;
        public string Flags;
        public string Services;
        public string Regexp;
        public string Replacement;
        /// <summary>
        /// 初始化 <see cref="NamingAuthorityRecord"/> 類別的新執行個體。
        /// </summary>
        /// <param name="reader">欲讀取的二進位串流。</param>
        public NamingAuthorityRecord(MethodService reader)
        {
            Order = reader.dhh();
            Preference = reader.dhh();
            Flags = reader.AddAspect();
            Services = reader.AddAspect();
            Regexp = reader.AddAspect();
            Replacement = reader.dhj();
        }
        /// <summary>
        /// 傳回這個 NamingAuthorityRecord 的人類可讀取字串表示法。
        /// </summary>
        /// <returns>代表這個 NamingAuthorityRecord 的字串</returns>
        public override string ToString()
        {
            return string.Format(ActionTree.ChangeCommand(193840),
                Order, Preference, Flags, Services, Regexp, Replacement);
        }
    }

    /// <summary>
    /// Holds one string read by dhj, which ToString returns unchanged.
    /// </summary>
    public sealed class MailboxRecord : ReferenceLayout
    {
        public string Name;
        /// <summary>
        /// 初始化 <see cref="MailboxRecord"/> 類別的新執行個體。
        /// </summary>
        /// <param name="reader">欲讀取的二進位串流。</param>
        public MailboxRecord(MethodService reader)
        {
            Name = reader.dhj();
        }

        /// <summary>
        /// 傳回這個 MailboxRecord 的人類可讀取字串表示法。
        /// </summary>
        /// <returns>代表這個 MailboxRecord 的字串</returns>
        public override string ToString()
        {
            return Name;
        }
    }

    /// <summary>
    /// Reads a 16-bit length and then exactly that many bytes with dhk, so the length always comes
    /// before the data.
    /// </summary>
    public sealed class NsapRecord : ReferenceLayout
    {
        public ushort Length;
        public byte[] Address;
        /// <summary>
        /// 初始化 <see cref="NsapRecord"/> 類別的新執行個體。
        /// </summary>
        /// <param name="reader">欲讀取的二進位串流。</param>
        public NsapRecord(MethodService reader)
        {
            Length = reader.dhh();
            Address = reader.dhk(Length);
        }

        /// <summary>
        /// 傳回這個 NsapRecord 的人類可讀取字串表示法。
        /// </summary>
        /// <returns>代表這個 NsapRecord 的字串</returns>
        public override string ToString()
        {
            // Writes the length through format 193899, then each address byte through format
            // 193908, in stored order.
            StringBuilder sb = new StringBuilder();
            sb.AppendFormat(ActionTree.ChangeCommand(193899), Length);
            for (int i = 0; i < Address.Length; i++)
                sb.AppendFormat(ActionTree.ChangeCommand(193908), Address[i]);
            return sb.ToString();
        }
        /// <summary>
        /// 傳回這個 NsapRecord 位址的分段字串表示法。
        /// </summary>
        /// <returns>代表這個 NsapRecord 位址的字串</returns>
        public string ToNsapString()
        {
            // Needs at least 20 address bytes, or the indexing throws IndexOutOfRangeException.
            // Bytes are grouped big-endian into ten fields: 0, 1-2, 3, 4-6, 7-8, 9-10, 11-12,
            // 13-15, 16-18 and 19. Example: Address[1] = 0x12 and Address[2] = 0x34 give 0x1234,
            // which is 4660.
            return string.Format(ActionTree.ChangeCommand(193923),
                Address[0], Address[1] << 8 | Address[2], Address[3], Address[4] << 16 | Address[5] << 8 | Address[6], Address[7] << 8 | Address[8], Address[9] << 8 | Address[10], Address[11] << 8 | Address[12],
                Address[13] << 16 | Address[14] << 8 | Address[15], Address[16] << 16 | Address[17] << 8 | Address[18], Address[19]);
        }
    }

    /// <summary>
    /// Keeps the raw payload bytes of a record this file has no specific class for.
    /// </summary>
    public sealed class UnknownRecord : ReferenceLayout
    {
        public byte[] Data;
        /// <summary>
        /// 初始化 <see cref="UnknownRecord"/> 類別的新執行個體。
        /// </summary>
        /// <param name="reader">欲讀取的二進位串流。</param>
        public UnknownRecord(MethodService reader)
        {
            // Steps the reader back two positions and rereads the 16-bit value there as the byte
            // count, so this constructor must run with the reader just past that count.
            reader.Position -= 2;
            ushort count = reader.dhh();
            Data = new byte[count];
            Data = reader.dhk(count);
        }

        /// <summary>
        /// 傳回這個 UnknownRecord 的人類可讀取字串表示法。
        /// </summary>
        /// <returns>代表這個 UnknownRecord 的字串</returns>
        public override string ToString()
        {
            // Reports only the payload size through format 194028, not its bytes.
            return string.Format(ActionTree.ChangeCommand(194028), Data.Length);
        }
    }

    /// <summary>
    /// Holds one string read by dhj, which ToString returns unchanged.
    /// </summary>
    public sealed class AliasRecord : ReferenceLayout
    {
        public string Name;
        /// <summary>
        /// 初始化 <see cref="AliasRecord"/> 類別的新執行個體。
        /// </summary>
        /// <param name="reader">欲讀取的二進位串流。</param>
        public AliasRecord(MethodService reader)
        {
            Name = reader.dhj();
        }

        /// <summary>
        /// 傳回這個 AliasRecord 的人類可讀取字串表示法。
        /// </summary>
        /// <returns>代表這個 AliasRecord 的字串</returns>
        public override string ToString()
        {
            return Name;
        }
    }

    /// <summary>
    /// Reads a 16-bit preference, then two dhj strings in order.
    /// </summary>
    public sealed class X400MappingRecord : ReferenceLayout
    {
        public ushort Preference;
        public string Map822;
        public string MapX400;
        /// <summary>
        /// 初始化 <see cref="X400MappingRecord"/> 類別的新執行個體。
        /// </summary>
        /// <param name="reader">欲讀取的二進位串流。</param>
        public X400MappingRecord(MethodService reader)
        {
            Preference = reader.dhh();
            Map822 = reader.dhj();
            MapX400 = reader.dhj();
        }

        /// <summary>
        /// 傳回這個 X400MappingRecord 的人類可讀取字串表示法。
        /// </summary>
        /// <returns>代表這個 X400MappingRecord 的字串</returns>
        public override string ToString()
        {
            return string.Format(ActionTree.ChangeCommand(193441), Preference, Map822, MapX400);
        }
    }

    /// <summary>
    /// Reads two dhj strings, mailbox first, and formats them with the two-value format 193603.
    /// </summary>
    public sealed class ResponsiblePersonRecord : ReferenceLayout
    {
        public string Mailbox;
        public string TextName;
        /// <summary>
        /// 初始化 <see cref="ResponsiblePersonRecord"/> 類別的新執行個體。
        /// </summary>
        /// <param name="reader">欲讀取的二進位串流。</param>
        public ResponsiblePersonRecord(MethodService reader)
        {
            Mailbox = reader.dhj();
            TextName = reader.dhj();
        }

        /// <summary>
        /// 傳回這個 ResponsiblePersonRecord 的人類可讀取字串表示法。
        /// </summary>
        /// <returns>代表這個 ResponsiblePersonRecord 的字串</returns>
        public override string ToString()
        {
            return string.Format(ActionTree.ChangeCommand(193603), Mailbox, TextName);
        }
    }

    /// <summary>
    /// Reads a 16-bit preference before the name string.
    /// </summary>
    public sealed class RouteThroughRecord : ReferenceLayout
    {
        public ushort Preference;
        public string Name;
        /// <summary>
        /// 初始化 <see cref="RouteThroughRecord"/> 類別的新執行個體。
        /// </summary>
        /// <param name="reader">欲讀取的二進位串流。</param>
        public RouteThroughRecord(MethodService reader)
        {
            Preference = reader.dhh();
            Name = reader.dhj();
        }

        /// <summary>
        /// 傳回這個 RouteThroughRecord 的人類可讀取字串表示法。
        /// </summary>
        /// <returns>代表這個 RouteThroughRecord 的字串</returns>
        public override string ToString()
        {
            return string.Format(ActionTree.ChangeCommand(193603), Preference, Name);
        }
    }

    /// <summary>
    /// Reads a 16-bit type, two single bytes, three 32-bit values, a 16-bit tag, then the signer
    /// name through dhj and the signature through AddAspect; the signature is kept as a string, not
    /// as bytes.
    /// </summary>
    public sealed class SignatureRecord : ReferenceLayout
    {
        public ushort TypeCovered;
        public byte Algorithm;
        public byte Labels;
        public uint OriginalTtl;
        public uint SignatureExpiration;
        public uint SignatureInception;
        public ushort KeyTag;
        public string SignersName;
        public string Signature;
        /// <summary>
        /// 初始化 <see cref="SignatureRecord"/> 類別的新執行個體。
        /// </summary>
        /// <param name="reader">欲讀取的二進位串流。</param>
        public SignatureRecord(MethodService reader)
        {
            TypeCovered = reader.dhh();
            Algorithm = reader.ChangeCommand();
            Labels = reader.ChangeCommand();
            OriginalTtl = reader.dhi();
            SignatureExpiration = reader.dhi();
            SignatureInception = reader.dhi();
            KeyTag = reader.dhh();
            SignersName = reader.dhj();
            Signature = reader.AddAspect();
        }

        /// <summary>
        /// 傳回這個 SignatureRecord 的人類可讀取字串表示法。
        /// </summary>
        /// <returns>代表這個 SignatureRecord 的字串</returns>
        public override string ToString()
        {
            return string.Format(ActionTree.ChangeCommand(194087),
                TypeCovered, Algorithm, Labels, OriginalTtl, SignatureExpiration, SignatureInception, KeyTag, SignersName, Signature);
        }
    }

    /// <summary>
    /// Reads two dhj strings and then five 32-bit values, in the order the fields are declared.
    /// </summary>
    public sealed class StartOfAuthorityRecord : ReferenceLayout
    {
        public string PrimaryServer;
        public string ResponsibleMailbox;
        public uint Serial;
        public uint Refresh;
        public uint Retry;
        public uint Expire;
        public uint Minimum;
        /// <summary>
        /// 初始化 <see cref="StartOfAuthorityRecord"/> 類別的新執行個體。
        /// </summary>
        /// <param name="reader">欲讀取的二進位串流。</param>
        public StartOfAuthorityRecord(MethodService reader)
        {
            PrimaryServer = reader.dhj();
            ResponsibleMailbox = reader.dhj();
            Serial = reader.dhi();
            Refresh = reader.dhi();
            Retry = reader.dhi();
            Expire = reader.dhi();
            Minimum = reader.dhi();
        }

        /// <summary>
        /// 傳回這個 StartOfAuthorityRecord 的人類可讀取字串表示法。
        /// </summary>
        /// <returns>代表這個 StartOfAuthorityRecord 的字串</returns>
        public override string ToString()
        {
            return string.Format(ActionTree.ChangeCommand(194162),
                PrimaryServer, ResponsibleMailbox, Serial, Refresh, Retry, Expire, Minimum);
        }
    }

    /// <summary>
    /// Reads three 16-bit values, priority, weight and port, before the target string.
    /// </summary>
    public sealed class ServiceRecord : ReferenceLayout
    {
        public ushort Priority;
        public ushort Weight;
        public ushort Port;
        public string Target;
        /// <summary>
        /// 初始化 <see cref="ServiceRecord"/> 類別的新執行個體。
        /// </summary>
        /// <param name="reader">欲讀取的二進位串流。</param>
        public ServiceRecord(MethodService reader)
        {
            Priority = reader.dhh();
            Weight = reader.dhh();
            Port = reader.dhh();
            Target = reader.dhj();
        }

        /// <summary>
        /// 傳回這個 ServiceRecord 的人類可讀取字串表示法。
        /// </summary>
        /// <returns>代表這個 ServiceRecord 的字串</returns>
        public override string ToString()
        {
            return string.Format(ActionTree.ChangeCommand(193631), Priority, Weight, Port, Target);
        }
    }

    /// <summary>
    /// Each 16-bit size is read right before the dhk call that uses it, so KeySize must precede
    /// KeyData and OtherSize must precede OtherData.
    /// </summary>
    public sealed class TransactionKeyRecord : ReferenceLayout
    {
        public string Algorithm;
        public uint Inception;
        public uint Expiration;
        public ushort Mode;
        public ushort Error;
        public ushort KeySize;
        public byte[] KeyData;
        public ushort OtherSize;
        public byte[] OtherData;
        /// <summary>
        /// 初始化 <see cref="TransactionKeyRecord"/> 類別的新執行個體。
        /// </summary>
        /// <param name="reader">欲讀取的二進位串流。</param>
        public TransactionKeyRecord(MethodService reader)
        {
            Algorithm = reader.dhj();
            Inception = reader.dhi();
            Expiration = reader.dhi();
            Mode = reader.dhh();
            Error = reader.dhh();
            KeySize = reader.dhh();
            KeyData = reader.dhk(KeySize);
            OtherSize = reader.dhh();
            OtherData = reader.dhk(OtherSize);
        }

        /// <summary>
        /// 傳回這個 TransactionKeyRecord 的人類可讀取字串表示法。
        /// </summary>
        /// <returns>代表這個 TransactionKeyRecord 的字串</returns>
        public override string ToString()
        {
            // Shows algorithm, times, mode and error only; the key and other data are left out.
            return string.Format(ActionTree.ChangeCommand(194217),
                Algorithm, Inception, Expiration, Mode, Error);
        }
    }

    public sealed class TransactionSignatureRecord : ReferenceLayout
    {
        public string AlgorithmName;
        public long TimeSigned;
        public ushort Fudge;
        public ushort MacSize;
        public byte[] Mac;
        public ushort OriginalId;
        public ushort Error;
        public ushort OtherLength;
        public byte[] OtherData;
        /// <summary>
        /// 初始化 <see cref="TransactionSignatureRecord"/> 類別的新執行個體。
        /// </summary>
        /// <param name="reader">欲讀取的二進位串流。</param>
        public TransactionSignatureRecord(MethodService reader)
        {
            AlgorithmName = reader.dhj();
            // Builds a 48-bit time from a 16-bit high part and a 32-bit low part. The cast to long
            // applies before the shift, so the high bits are kept. Example: high 1 and low 0 give
            // 4,294,967,296.
            TimeSigned = (long) reader.dhh() << 32 | reader.dhi();
            Fudge = reader.dhh();
            MacSize = reader.dhh();
            Mac = reader.dhk(MacSize);
            OriginalId = reader.dhh();
            Error = reader.dhh();
            OtherLength = reader.dhh();
            OtherData = reader.dhk(OtherLength);
        }

        /// <summary>
        /// 傳回這個 TransactionSignatureRecord 的人類可讀取字串表示法。
        /// </summary>
        /// <returns>代表這個 TransactionSignatureRecord 的字串</returns>
        public override string ToString()
        {
            // Starts from 1970-01-01 and replaces cal with the result of
            // XmlFileSerializer.ChangeCommand given TimeSigned; the time text is then joined by
            // MenuOptions.ChangeCommand from two values taken from cal and string 28684.
            DateTime cal = new DateTime(1970, 1, 1, 0, 0, 0, 0);
            cal = XmlFileSerializer.ChangeCommand(ref cal, TimeSigned);
            string ts = MenuOptions.ChangeCommand(CommandInfo.ChangeCommand(ref cal), ActionTree.ChangeCommand(28684), ClientScope.ChangeCommand(ref cal));
            // Uses the same format number, 194217, as the transaction key record, with five
            // arguments.
            return string.Format(ActionTree.ChangeCommand(194217),
                AlgorithmName, ts, Fudge, OriginalId, Error);
        }
    }

    /// <summary>
    /// Holds one string read by AddAspect, passed to format 194256.
    /// </summary>
    public sealed class TextRecord : ReferenceLayout
    {
        public string Text;
        /// <summary>
        /// 初始化 <see cref="TextRecord"/> 類別的新執行個體。
        /// </summary>
        /// <param name="reader">欲讀取的二進位串流。</param>
        public TextRecord(MethodService reader)
        {
            Text = reader.AddAspect();
        }

        /// <summary>
        /// 傳回這個 TextRecord 的人類可讀取字串表示法。
        /// </summary>
        /// <returns>代表這個 TextRecord 的字串</returns>
        public override string ToString()
        {
            return string.Format(ActionTree.ChangeCommand(194256), Text);
        }
    }

    public sealed class WellKnownServicesRecord : ReferenceLayout
    {
        public string Address;
        public int Protocol;
        public byte[] Bitmap;
        /// <summary>
        /// 初始化 <see cref="WellKnownServicesRecord"/> 類別的新執行個體。
        /// </summary>
        /// <param name="reader">欲讀取的二進位串流。</param>
        public WellKnownServicesRecord(MethodService reader)
        {
            // ChangeCommand(-2) yields the 16-bit total payload length, which sets how many bitmap
            // bytes are left after the fixed fields.
            ushort dataLen = reader.ChangeCommand(-2);

            // Four single-byte reads fill the address; C# evaluates arguments left to right, so
            // they appear in stream order.
            Address = string.Format(ActionTree.ChangeCommand(193477),
                reader.ChangeCommand(), reader.ChangeCommand(), reader.ChangeCommand(), reader.ChangeCommand());

            Protocol = reader.ChangeCommand();

            // A length under 5 cannot cover the four address bytes and the protocol byte, so it
            // throws InvalidDataException; this check runs only after those five reads.
            if (dataLen < 5)
                throw new System.IO.InvalidDataException();

            // The rest is the bitmap: a length of 12 leaves 7 bytes.
            dataLen -= 5;
            Bitmap = new byte[dataLen];

            Bitmap = reader.dhk(dataLen);
        }

        /// <summary>
        /// 傳回這個 WellKnownServicesRecord 的人類可讀取字串表示法。
        /// </summary>
        /// <returns>代表這個 WellKnownServicesRecord 的字串</returns>
        public override string ToString()
        {
            // Shows address and protocol only; the bitmap is left out.
            return string.Format(ActionTree.ChangeCommand(193603), Address, Protocol);
        }
    }

    /// <summary>
    /// Holds one string read by AddAspect, passed to format 859, the same format FormatPrecision
    /// uses.
    /// </summary>
    public sealed class X25Record : ReferenceLayout
    {
        public string Address;
        /// <summary>
        /// 初始化 <see cref="X25Record"/> 類別的新執行個體。
        /// </summary>
        /// <param name="reader">欲讀取的二進位串流。</param>
        public X25Record(MethodService reader)
        {
            Address = reader.AddAspect();
        }

        /// <summary>
        /// 傳回這個 X25Record 的人類可讀取字串表示法。
        /// </summary>
        /// <returns>代表這個 X25Record 的字串</returns>
        public override string ToString()
        {
            return string.Format(ActionTree.ChangeCommand(859), Address);
        }
    }

    /// <summary>
    /// Builds a request from a header and the XmlFileQueue items added to it; only Data turns them
    /// into bytes.
    /// </summary>
    public sealed class Request
    {
        public IconTable Header;
        private List<XmlFileQueue> questions;

        /// <summary>
        /// 初始化 <see cref="Request"/> 類別的新執行個體。
        /// </summary>
        public Request()
        {
            // The header starts with OpCode set from ActionStream.parentLock and a count of 0;
            // Data sets the real count later.
            Header = new IconTable();
            Header.OpCode = ActionStream.parentLock;
            Header.windowLength = 0;

            questions = new List<XmlFileQueue>();
        }

        /// <summary>
        /// 將 XmlFileQueue 加入集合。
        /// </summary>
        /// <param name="question">要加入的項目。</param>
        public void AddQuestion(XmlFileQueue question)
        {
            // Items keep the order they were added, and duplicates are kept; a null item makes
            // Data throw NullReferenceException when it reads ChangeCommand.
            questions.Add(question);
        }

        /// <summary>
        /// 取得頭部與所有 XmlFileQueue 組成的位元陣列。
        /// </summary>
        public byte[] Data
        {
            get
            {
                List<byte> abc = new List<byte>(); // 記錄待返回位元陣列
                // The count is written on every read, so it always matches the list, even after
                // more items are added; the cast to ushort wraps once there are more than 65,535
                // items. The header bytes come first, then each item's bytes in order, in a new
                // array each time.
                Header.windowLength = (ushort)questions.Count;

                // 把頭部寫入位元陣列
                abc.AddRange(Header.ChangeCommand);

                // 把所有項目寫入位元陣列
                foreach (XmlFileQueue question in questions)
                    abc.AddRange(question.ChangeCommand);

                //返回結果
                return abc.ToArray();
            }
        }
    }
}
