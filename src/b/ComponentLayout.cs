/*
 * Wraps another stream and passes every byte through an Ionic ZlibCodec, compressing or
 * decompressing by mode, with zlib-header, gzip or raw deflate framing chosen by the flavor. The
 * codec and working buffer are built lazily on first use. The first Write or Read fixes the stream
 * as a writer or a reader, and a later call in the other direction throws. For gzip, the header is
 * parsed on the first Read and the CRC32 and size trailer is appended or checked in Finish. Close
 * runs Finish before ending the codec and closing the inner stream.
 */
using System;
using System.Collections.Generic;
using System.Text;
using System.IO;
using a;
using ICSharpCode.TextEditor.Tools;
using ipbe.data;
using ipbe.presenter;
using Namespace;
using Ionic.Zlib;

namespace b
{
    /// <summary>
    /// Stream that runs data through the ZlibCodec in one direction only. For the gzip flavor
    /// it also reads or writes the gzip header and trailer around the codec's data.
    /// </summary>
    internal sealed class ComponentLayout : Stream
    {
        /// <summary>
        /// The codec is created on first access to Codec and set back to null by End.
        /// </summary>
        protected internal ZlibCodec rootReason;
        /// <summary>
        /// This flush mode is passed to every Deflate or Inflate call made by Write and Read.
        /// Finish always uses FlushType.Finish instead.
        /// </summary>
        protected internal FlushType bba = FlushType.None;

        /// <summary>
        /// This is the direction state. It starts as firstVersion (no I/O yet); Write moves it to
        /// rootReason and Read moves it to urlLength.
        /// </summary>
        protected internal ImageStream baz = ImageStream.firstVersion;

        /// <summary>
        /// Flavor: firstVersion gets a CRC32 and gzip header and trailer handling here, rootReason
        /// makes the codec use a zlib header, and any other value uses neither.
        /// </summary>
        protected internal DialogInfo bbb;

        /// <summary>
        /// The inner stream. Close sets it to null, which makes any later Close return at once.
        /// </summary>
        protected internal Stream bbh;
        
        protected internal CompressionMode bbc;

        /// <summary>
        /// The level is only used when the deflate side of the codec is first initialized.
        /// </summary>
        protected internal CompressionLevel bbd;

        /// <summary>
        /// When true, Close leaves the inner stream open.
        /// </summary>
        protected internal bool bbe;

        /// <summary>
        /// Buffer size, read only once, when WorkingBuffer first allocates bbf.
        /// </summary>
        protected internal int bbg = 16384;

        /// <summary>
        /// In Write and Finish this buffer receives codec output. In Read it holds input taken from
        /// the inner stream.
        /// </summary>
        protected internal byte[] bbf;

        /// <summary>
        /// The strategy is copied into the codec just before InitializeDeflate, so it must be set
        /// before the first Codec access to have any effect.
        /// </summary>
        protected internal CompressionStrategy bbi;

        /// <summary>
        /// One-byte scratch buffer reused by ReadZeroTerminatedString.
        /// </summary>
        protected internal byte[] urlLength = new byte[1];

        /// <summary>
        /// Exists only for the gzip flavor. Write adds the bytes handed in and Read adds the bytes
        /// handed back, so it always covers the uncompressed side when compressing on write or
        /// decompressing on read.
        /// </summary>
        private Ionic.Crc.CRC32 crc;

        /// <summary>
        /// bbk and bbl receive the gzip header's file name (flag 0x08) and comment (flag 0x10)
        /// fields.
        /// </summary>
        protected internal string bbk;
        protected internal string bbl;
        /// <summary>
        /// The header's modification time, converted from seconds after the Unix epoch.
        /// </summary>
        protected internal DateTime bbm;

        /// <summary>
        /// Holds the byte count returned by ReadGzipHeader. A value of 0 means the inner stream was
        /// empty.
        /// </summary>
        protected internal int bbn;
        /// <summary>
        /// Set once a read from the inner stream returns 0 bytes, after which Read never refills
        /// the input again.
        /// </summary>
        private bool noMoreInput;

        /// <summary>
        /// Neither the codec nor the buffer is created here. Only the gzip flavor gets a CRC32
        /// object.
        /// </summary>
        public ComponentLayout(Stream stream, CompressionMode mode, CompressionLevel level, DialogInfo flavor, bool leaveOpen)
        {

            this.bbh = stream;
            this.bbe = leaveOpen;
            this.bbc = mode;
            this.bbb = flavor;
            this.bbd = level;

            if (flavor == DialogInfo.firstVersion) this.crc = new Ionic.Crc.CRC32();
        }

       /// <summary>
       /// Returns 0 for non-gzip flavors, which have no CRC object.
       /// </summary>
       internal int Crc32
        {
            get
            {
                if (this.crc == null) return 0;
                return this.crc.Crc32Result;
            }
        }
        protected internal bool WantCompress
        {
            get { return this.bbc == CompressionMode.Compress; }
        }


        /// <summary>
        /// The gzip flavor also passes false here, because this class reads and writes the gzip
        /// framing itself rather than leaving it to the codec.
        /// </summary>
        private ZlibCodec Codec
        {
            get
            {
                if (this.rootReason == null)
                {
                    bool header = (this.bbb == DialogInfo.rootReason);
                    this.rootReason = new ZlibCodec();

                    if (this.bbc == CompressionMode.Decompress)
                    {
                        this.rootReason.InitializeInflate(header);
                    }
                    else
                    {
                        this.rootReason.Strategy = bbi;
                        this.rootReason.InitializeDeflate(this.bbd, header);
                    }
                }
                return this.rootReason;
            }
        }

        private byte[] WorkingBuffer
        {
            get
            {
                if (this.bbf == null)
                    this.bbf = new byte[this.bbg];
                return this.bbf;
            }
        }

        /// <summary>
        /// The CRC is updated before the state check, and count 0 still commits the stream to
        /// writing.
        /// </summary>
        public override void Write(byte[] buffer, int offset, int count)
        {
            if (this.crc != null)
                this.crc.SlurpBlock(buffer, offset, count);

            if (baz == ImageStream.firstVersion)
                baz = ImageStream.rootReason;

            else if (this.baz != ImageStream.rootReason)
                throw new ZlibException(DomainProvider.DetachTextFile(157572));

            if (count == 0) return;

            this.Codec.InputBuffer = buffer;
            this.rootReason.NextIn = offset;
            this.rootReason.AvailableBytesIn = count;

            bool processOutput = false;

            // Each pass gives the codec the whole working buffer and copies out what it filled
            // (length minus AvailableBytesOut). Looping stops when all input is consumed and the
            // buffer was not filled. For example, with 16384 bytes and 15384 left unused, 1000
            // bytes go out and the loop ends. A full buffer means more output may be pending.
            do
            {

                this.rootReason.OutputBuffer = this.WorkingBuffer;
                this.rootReason.NextOut = 0;
                this.rootReason.AvailableBytesOut = this.bbf.Length;
                int rc = this.WantCompress ? this.rootReason.Deflate(this.bba) : this.rootReason.Inflate(this.bba);
                // Ionic's zlib return codes 0 and 1 are Z_OK and Z_STREAM_END. Any other code is
                // treated as an error and carries the codec's message.
                if (rc != 0 && rc != 1)
                    throw new ZlibException(TemplateSerializer.DetachTextFile(this.WantCompress ? DomainProvider.DetachTextFile(157632) : DomainProvider.DetachTextFile(157627), DomainProvider.DetachTextFile(157637), this.rootReason.Message));

                DeploymentContext.DetachTextFile(this.bbh, this.bbf, 0, this.bbf.Length - this.rootReason.AvailableBytesOut);
                processOutput = this.rootReason.AvailableBytesIn == 0 && this.rootReason.AvailableBytesOut != 0;

                if (this.bbb == DialogInfo.firstVersion)
                {
                    // Gzip decompression stops with 8 input bytes left, because the trailer's
                    // CRC32 and size (4 bytes each) are never fed to inflate.
                    if (!this.WantCompress)
                        processOutput = this.rootReason.AvailableBytesIn == 8 && this.rootReason.AvailableBytesOut != 0;
                }
            }
            while (!processOutput);


        }

        /// <summary>
        /// Does nothing if no codec was ever created. A writer drains the codec with
        /// FlushType.Finish and, for gzip compression, appends the trailer. A gzip reader verifies
        /// the trailer instead.
        /// </summary>
        private void Finish()
        {
            if (this.rootReason == null) return;

            if (this.baz == ImageStream.rootReason)
            {
                bool processOutput = false;

                do
                {

                    this.rootReason.OutputBuffer = this.WorkingBuffer;
                    this.rootReason.NextOut = 0;
                    this.rootReason.AvailableBytesOut = this.bbf.Length;

                    int rc = this.WantCompress ? this.rootReason.Deflate(FlushType.Finish) : this.rootReason.Inflate(FlushType.Finish);
                    if (rc != 1 && rc != 0)
                    {
                        string message = MemoryStream.DetachTextFile(this.WantCompress ? DomainProvider.DetachTextFile(157632) : DomainProvider.DetachTextFile(157627), DomainProvider.DetachTextFile(157656));
                        if (this.rootReason.Message == null)
                            throw new ZlibException(String.Format(DomainProvider.DetachTextFile(157671), message, rc));
                        throw new ZlibException(TemplateSerializer.DetachTextFile(message, DomainProvider.DetachTextFile(36667), this.rootReason.Message));
                    }

                    if (this.bbf.Length - this.rootReason.AvailableBytesOut > 0)
                        DeploymentContext.DetachTextFile(this.bbh, this.bbf, 0, (this.bbf.Length - this.rootReason.AvailableBytesOut));

                    processOutput = this.rootReason.AvailableBytesIn == 0 && this.rootReason.AvailableBytesOut != 0;

                    if (this.bbb == DialogInfo.firstVersion)
                    {
                        if (!this.WantCompress)
                            processOutput = this.rootReason.AvailableBytesIn == 8 && this.rootReason.AvailableBytesOut != 0;
                    }
                }
                while (!processOutput);

                DeploymentContextTreeNodeTree.DetachTextFile(this);

                // Gzip decompression through Write is rejected here, since no trailer check is
                // made on that path.
                if (this.bbb == DialogInfo.firstVersion)
                {
                    if (this.WantCompress)
                    {
                        int c = (int)this.crc.Crc32Result;
                        DeploymentContext.DetachTextFile(this.bbh, TextFileSettings.DetachTextFile(c), 0, 4);
                        // Masking with 0xffffffff keeps the low 32 bits, so the stored size is the
                        // total modulo 2^32, as the gzip size field requires.
                        int a = (int)(this.crc.TotalBytesRead & 0xffffffffL);
                        DeploymentContext.DetachTextFile(this.bbh, TextFileSettings.DetachTextFile(a), 0, 4);
                    }
                    else
                        throw new ZlibException(DomainProvider.DetachTextFile(157702));
                }
            }
            else if (this.baz == ImageStream.urlLength)
            {
                if (this.bbb == DialogInfo.firstVersion)
                {
                    if (!this.WantCompress)
                    {
                        // When the codec produced no output at all, the trailer check is skipped.
                        if (this.rootReason.TotalBytesOut == 0) return;

                        byte[] b = new byte[8];
                        int allRead;
                        int n;
                        // Gathers the 8 trailer bytes from the codec's leftover input and, if
                        // fewer remain, reads the rest from the inner stream. For example, with 3
                        // left, 3 are copied and 5 more are read. If fewer than 5 arrive, it
                        // throws with the total obtained.
                        if (this.rootReason.AvailableBytesIn < 8)
                        {
                            RegistryTable.DetachTextFile(this.rootReason.InputBuffer, this.rootReason.NextIn, b, 0, this.rootReason.AvailableBytesIn);
                            allRead = 8 - this.rootReason.AvailableBytesIn;
                            n = FileResolver.DetachTextFile(this.bbh, b, this.rootReason.AvailableBytesIn, allRead);
                            if (allRead != n)
                                throw new ZlibException(String.Format(DomainProvider.DetachTextFile(157791), this.rootReason.AvailableBytesIn + n));
                        }
                        else
                        {
                            RegistryTable.DetachTextFile(this.rootReason.InputBuffer, this.rootReason.NextIn, b, 0, b.Length);
                        }
                        // The first 4 trailer bytes are the CRC32 and the next 4 are the
                        // uncompressed size. Both must match what was produced, or a ZlibException
                        // is thrown.
                        int crc32Result = DatabaseSettings.DetachTextFile(b, 0);
                        int crc32Expected = this.crc.Crc32Result;
                        int streamSizeExpected = DatabaseSettings.DetachTextFile(b, 4);
                        int streamSizeActual = (int)(this.rootReason.TotalBytesOut & 0xffffffffL);
                        if (crc32Expected != crc32Result)
                            throw new ZlibException(String.Format(DomainProvider.DetachTextFile(157916), crc32Expected, crc32Result));

                        if (streamSizeActual != streamSizeExpected)
                            throw new ZlibException(String.Format(DomainProvider.DetachTextFile(158039), streamSizeActual, streamSizeExpected));
                    }
                    else
                        throw new ZlibException(DomainProvider.DetachTextFile(158148));
                }
            }
        }


        /// <summary>
        /// Ends the matching side of the codec and clears the field, so any later Codec access
        /// would build a fresh codec.
        /// </summary>
        private void End()
        {
            if (this.Codec == null) return;

            if (this.WantCompress)
                this.rootReason.EndDeflate();

            else
                this.rootReason.EndInflate();

            this.rootReason = null;
        }

        /// <summary>
        /// The finally block makes sure the codec is ended and the inner stream handled even when
        /// Finish throws, for instance on a CRC mismatch.
        /// </summary>
        public override void Close()
        {
            if (this.bbh == null) return;

            try
            {
                this.Finish();
            }
            finally
            {
                this.End();

                if (!this.bbe)
                    MenuService.DetachTextFile(this.bbh);

                this.bbh = null;
            }
        }

        public override void Flush()
        {
            DeploymentContextTreeNodeTree.DetachTextFile(this.bbh);
            return;
        }

        public override long Seek(long offset, SeekOrigin origin)
        {
            throw PcitureList.DetachTextFile();
        }

        public override void SetLength(long value)
        {
            ActionEditor.DetachTextFile(this.bbh, value);
        }

        /// <summary>
        /// Reads one byte at a time until a zero byte and throws if the stream ends first. The
        /// collected bytes, without the terminator, are decoded with code page 28591 (ISO-8859-1).
        /// </summary>
        private string ReadZeroTerminatedString()
        {
            List<byte> list = StubStack.DetachTextFile();
            bool done = false;
            int n;
            do
            {
                n = FileResolver.DetachTextFile(this.bbh, urlLength, 0, 1);
                if (n != 1)
                    throw new ZlibException(DomainProvider.DetachTextFile(158233));
                if (this.urlLength[0] == 0)
                    done = true;
                else
                    SymbolHelper.DetachTextFile(list, urlLength[0]);

            }
            while (!done);

            byte[] a = AssemblyTable.DetachTextFile(list);
            return ToolbarOptions.DetachTextFile(Encoding.GetEncoding(28591), a, 0, a.Length);
        }

        /// <summary>
        /// Reads the fixed 10-byte gzip header and its optional fields. It returns 0 only when the
        /// stream is empty, and otherwise returns the bytes counted.
        /// </summary>
        private int ReadGzipHeader()
        {
            int allRead = 0;
            byte[] buffer = new byte[10];

            int n = FileResolver.DetachTextFile(this.bbh, buffer, 0, buffer.Length);
            if (n == 0) return 0;
            if (n != 10)
                throw new ZlibException(DomainProvider.DetachTextFile(158304));

            // Requires the gzip magic bytes 0x1f 0x8b and compression method 8 (deflate).
            if (buffer[0] != 0x1f || buffer[1] != 0x8b || buffer[2] != 0x08)
                throw new ZlibException(DomainProvider.DetachTextFile(158353));

            // The modification time is stored as seconds since 1970-01-01 00:00 UTC.
            int timet = DatabaseSettings.DetachTextFile(buffer, 4);
            DateTime epoch = new DateTime(1970, 1, 1, 0, 0, 0, DateTimeKind.Utc);
            this.bbm = DomainStream.DetachTextFile(ref epoch, timet);
            allRead += n;

            // Flag byte 0x04 (FEXTRA) adds a little-endian 2-byte length followed by that many
            // bytes, which are skipped. For example, 0x05, 0x01 gives 5 + 1×256 = 261.
            if ((buffer[3] & 0x04) == 0x04)
            {
                n = FileResolver.DetachTextFile(this.bbh, buffer, 0, 2);
                allRead += n;
                short length = (short)(buffer[0] + buffer[1] * 256);
                byte[] extra = new byte[length];
                n = FileResolver.DetachTextFile(this.bbh, extra, 0, extra.Length);
                if (n != length)
                    throw new ZlibException(DomainProvider.DetachTextFile(158386));
                allRead += n;
            }

            if ((buffer[3] & 0x08) == 0x08)
                this.bbk = this.ReadZeroTerminatedString();

            if ((buffer[3] & 0x10) == 0x10)
                this.bbl = this.ReadZeroTerminatedString();

            // Flag 0x02 (FHCRC) adds a 2-byte header CRC, which is read and discarded.
            if ((buffer[3] & 2) == 0x02)
            {
                n = FileResolver.DetachTextFile(this.bbh, buffer, 0, 2);
                allRead += n;
            }

            return allRead;
        }

        /// <summary>
        /// The first call checks readability the same way CanRead does, commits to reading, and
        /// sets AvailableBytesIn to 0 so the loop refills at once. For gzip it also consumes the
        /// header first, returning 0 for an empty stream.
        /// </summary>
        public override int Read(byte[] buffer, int offset, int count)
        {
            if (this.baz == ImageStream.firstVersion)
            {
                if (!BuilderEventArgsTreeNodeTree.DetachTextFile(this.bbh))
                    throw new ZlibException(DomainProvider.DetachTextFile(158473));

                this.baz = ImageStream.urlLength;
                this.Codec.AvailableBytesIn = 0;

                if (this.bbb == DialogInfo.firstVersion)
                {
                    this.bbn = this.ReadGzipHeader();
                    if (this.bbn == 0)
                        return 0;
                }
            }

            if (this.baz != ImageStream.urlLength)
                throw new ZlibException(DomainProvider.DetachTextFile(158528));

            if (count == 0)
                return 0;

            // A compressing reader that has run out of input already flushed its final block on an
            // earlier call, so it reports end of data.
            if (this.noMoreInput)
            {
                if (this.WantCompress)
                    return 0;
            }

            if (buffer == null)
                throw ToolbarDictionary.DetachTextFile(DomainProvider.DetachTextFile(130082));

            if (count < 0)
                throw VectorList.DetachTextFile(DomainProvider.DetachTextFile(105366));

            if (offset < OptionsDesignerTreeNodeTree.DetachTextFile(buffer, 0))
                throw VectorList.DetachTextFile(DomainProvider.DetachTextFile(156076));

            if (offset + count > ConfigStreamTreeNodeTree.DetachTextFile(buffer, 0))
                throw VectorList.DetachTextFile(DomainProvider.DetachTextFile(105366));

            int rc = 0;
            // Output goes straight into the caller's buffer, while the working buffer becomes the
            // codec's input.
            this.rootReason.OutputBuffer = buffer;
            this.rootReason.NextOut = offset;
            this.rootReason.AvailableBytesOut = count;
            this.rootReason.InputBuffer = this.WorkingBuffer;
            // Refills input only when the codec has consumed everything, and keeps going while
            // there is output room, more input and rc stays 0.
            do
            {
                if (this.rootReason.AvailableBytesIn == 0)
                {
                    if (!this.noMoreInput)
                    {
                        this.rootReason.NextIn = 0;
                        this.rootReason.AvailableBytesIn = FileResolver.DetachTextFile(this.bbh, this.bbf, 0, this.bbf.Length);
                        if (this.rootReason.AvailableBytesIn == 0)  // nothing more to read
                            this.noMoreInput = true;
                    }
                }

                rc = this.WantCompress ? this.rootReason.Deflate(this.bba) : this.rootReason.Inflate(this.bba);

                // If we effectively aren't reading anymore, we need to return immediately.
                if (this.noMoreInput && rc == -5)
                    return 0;

                if (rc != 0 && rc != 1)
                    throw new ZlibException(String.Format(DomainProvider.DetachTextFile(158581), this.WantCompress ? DomainProvider.DetachTextFile(157632) : DomainProvider.DetachTextFile(157627), rc, this.rootReason.Message));

                // Stops when the data ended or input ran out without producing a single byte.
                if ((this.noMoreInput || rc == 1) && this.rootReason.AvailableBytesOut == count)
                    break; // nothing more to read

            } while (this.rootReason.AvailableBytesOut > 0 && !this.noMoreInput && rc == 0);

            if (this.rootReason.AvailableBytesOut > 0)
            {
                if (this.noMoreInput)
                {
                    // At end of input, a compressing reader finishes deflate so its last buffered
                    // bytes land in this call's output.
                    if (this.WantCompress)
                    {
                        rc = this.rootReason.Deflate(FlushType.Finish);
                        if (rc != 0 && rc != 1)
                            throw new ZlibException(String.Format(DomainProvider.DetachTextFile(158638), rc, this.rootReason.Message));
                    }
                }
            }

            // Converts to bytes actually produced. For example, count 4096 with 1096 left unused
            // returns 3000.
            count = count - (int)this.rootReason.AvailableBytesOut;
            if (this.crc != null)
                this.crc.SlurpBlock(buffer, offset, count);

            return count;

        }

        public override bool CanRead
        {
            get { return BuilderEventArgsTreeNodeTree.DetachTextFile(this.bbh); }
        }
        public override bool CanSeek
        {
            get { return PartitionServiceTreeNodeTree.DetachTextFile(this.bbh); }
        }

        public override bool CanWrite
        {
            get { return IconDictionaryTreeNodeTree.DetachTextFile(this.bbh); }
        }

        public override long Length
        {
            get { return ConfigDesigner.DetachTextFile(this.bbh); }
        }

        public override long Position
        {
            get
            {
                throw PcitureList.DetachTextFile();
            }
            set
            {
                throw PcitureList.DetachTextFile();
            }
        }
        /// <summary>
        /// Direction state used by baz; see the comment on that field.
        /// </summary>
        internal enum ImageStream
        {

            rootReason = 0,

            urlLength = 1,

            firstVersion = 2,
        }

        /// <summary>
        /// Encodes the text with StubSettings' encoding and writes it. Both static writers dispose
        /// the given stream, so callers cannot use it afterwards.
        /// </summary>
        public static void DetachTextFile(string text, Stream stream)
        {
            byte[] byteArray = ViewLoader.DetachTextFile(StubSettings.DetachTextFile(), text);
            using (stream)
            {
                DeploymentContext.DetachTextFile(stream, byteArray, 0, byteArray.Length);
            }
        }

        public static void DetachTextFile(byte[] data, Stream stream)
        {
            using (stream)
            {
                DeploymentContext.DetachTextFile(stream, data, 0, data.Length);
            }
        }

        /// <summary>
        /// Reads the stream to its end in 1024-byte chunks into memory, disposes it, rewinds, and
        /// returns the whole content as text. The data argument is not read.
        /// </summary>
        public static string cce(byte[] data, Stream stream)
        {
            byte[] working = new byte[1024];
            Encoding encoding = StubSettings.DetachTextFile();
            using (System.IO.MemoryStream memory = ComponentCollection.DetachTextFile())
            {

                using (stream)
                {
                    int n;
                    while ((n = FileResolver.DetachTextFile(stream, working, 0, working.Length)) != 0)
                    {
                        DeploymentContext.DetachTextFile(memory, working, 0, n);
                    }
                }

                ConnectionResolver.DetachTextFile(memory, 0, SeekOrigin.Begin);
                StreamReader reader = ActionScopeTreeNodeTree.DetachTextFile(memory, encoding);
                return PcitureConverter.DetachTextFile(reader);
            }
        }

        /// <summary>
        /// Same copying loop as cce, but returns the collected bytes instead of text.
        /// </summary>
        public static byte[] ccf(byte[] data, Stream stream)
        {
            byte[] working = new byte[1024];
            using (System.IO.MemoryStream memory = ComponentCollection.DetachTextFile())
            {
                using (stream)
                {
                    int n;
                    while ((n = FileResolver.DetachTextFile(stream, working, 0, working.Length)) != 0)
                    {
                        DeploymentContext.DetachTextFile(memory, working, 0, n);
                    }
                }

                return ResourceLoader.DetachTextFile(memory);
            }
        }
    }
}
