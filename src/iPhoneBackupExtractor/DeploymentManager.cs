namespace iPhoneBackupExtractor
{
    /// <summary>
    /// Record types of a reply record (RFC 1035 and later), as read from the wire. Only the types
    /// that have a payload class are named; any other value is read as an UnknownRecord.
    /// </summary>
    public enum DeploymentManager : ushort
    {
        A = 1,
        NS = 2,
        MD = 3,
        MF = 4,
        CNAME = 5,
        SOA = 6,
        MB = 7,
        MG = 8,
        MR = 9,
        WKS = 11,
        PTR = 12,
        MINFO = 14,
        MX = 15,
        TXT = 16,
        RP = 17,
        X25 = 19,
        RT = 21,
        NSAP = 22,
        SIG = 24,
        PX = 26,
        AAAA = 28,
        LOC = 29,
        SRV = 33,
        NAPTR = 35,
        TKEY = 249,
        TSIG = 250
    }
}
