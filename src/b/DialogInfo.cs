namespace b
{
    /// <summary>
    /// Framing of the data that ComponentLayout writes or reads around the codec's output:
    /// rootReason is zlib (the codec writes and checks its own header), urlLength is raw deflate,
    /// firstVersion is gzip (ComponentLayout handles the header and the CRC trailer).
    /// </summary>
    internal enum DialogInfo
    {
        rootReason,
        urlLength,
        firstVersion,
    }
}
