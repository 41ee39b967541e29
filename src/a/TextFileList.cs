namespace a
{
    /// <summary>
    /// One 64-bit block of the key wrap in FormSerializer: the integrity register or one block of
    /// the wrapped data.
    /// </summary>
    public sealed class TextFileList
    {
        private readonly byte[] bytes;

        /// <summary>
        /// A block holding the first eight bytes of b.
        /// </summary>
        public TextFileList(byte[] b)
        {
            this.bytes = new byte[8];
            System.Array.Copy(b, this.bytes, 8);
        }

        /// <summary>
        /// Splits b, whose length is a multiple of 8, into its blocks.
        /// </summary>
        public static TextFileList[] ChangeCommand(byte[] b)
        {
            TextFileList[] blocks = new TextFileList[b.Length / 8];
            byte[] block = new byte[8];
            for (int i = 0; i < blocks.Length; i++)
            {
                System.Array.Copy(b, i * 8, block, 0, 8);
                blocks[i] = new TextFileList(block);
            }
            return blocks;
        }

        /// <summary>
        /// Joins the blocks back into one byte array.
        /// </summary>
        public static byte[] AddAspect(TextFileList[] blocks)
        {
            byte[] result = new byte[blocks.Length * 8];
            for (int i = 0; i < blocks.Length; i++)
            {
                System.Array.Copy(blocks[i].bytes, 0, result, i * 8, 8);
            }
            return result;
        }

        /// <summary>
        /// The block XOR the step counter t, taken as a big-endian 64-bit number.
        /// </summary>
        public static TextFileList ChangeCommand(TextFileList block, long t)
        {
            byte[] result = new byte[8];
            for (int i = 0; i < 8; i++)
            {
                result[i] = (byte)(block.bytes[i] ^ (byte)(t >> (8 * (7 - i))));
            }
            return new TextFileList(result);
        }

        /// <summary>
        /// This block followed by other: the 16 bytes that go through the cipher.
        /// </summary>
        public byte[] ChangeCommand(TextFileList other)
        {
            byte[] result = new byte[16];
            System.Array.Copy(this.bytes, 0, result, 0, 8);
            System.Array.Copy(other.bytes, 0, result, 8, 8);
            return result;
        }

        /// <summary>
        /// A copy of the block's bytes.
        /// </summary>
        public byte[] get_ChangeCommand()
        {
            return (byte[])this.bytes.Clone();
        }
    }
}
