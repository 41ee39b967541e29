/*
 * Holds one fixed-shape record in public fields with no logic: nine strings, nine string lists,
 * nine DateTime values and nine ints. PcitureToken fills only S1, L1 to L3, D1 and I1, and
 * ImageQueue stores and reloads whole instances through PathOptions.
 */
namespace iPhoneBackupExtractor
{
    using System;
    using System.Collections.Generic;

    public sealed class ClientDesigner
    {
        public string S1;
        public string S2;
        public string S3;
        public string S4;
        public string S5;
        public string S6;
        public string S7;
        public string S8;
        public string S9;
        public List<string> L1;
        public List<string> L2;
        public List<string> L3;
        public List<string> L4;
        public List<string> L5;
        public List<string> L6;
        public List<string> L7;
        public List<string> L8;
        public List<string> L9;
        public DateTime D1;
        public DateTime D2;
        public DateTime D3;
        public DateTime D4;
        public DateTime D5;
        public DateTime D6;
        public DateTime D7;
        public DateTime D8;
        public DateTime D9;
        public int I1;
        public int I2;
        public int I3;
        public int I4;
        public int I5;
        public int I6;
        public int I7;
        public int I8;
        public int I9;
    }
}
