/*
 * Holds a name, three string lists, a DateTime and an int, and converts to and from ClientDesigner
 * using only S1, L1, L2, L3, D1 and I1. Lists are shared by reference in both directions, so
 * changing a list on the token also changes it on any ClientDesigner built from it.
 */
using a;
using BackupExtractor;
namespace iPhoneBackupExtractor
{
    using System;
    using System.Collections.Generic;

    internal sealed class PcitureToken
    {
        public string parentLock;
        public List<string> cez;
        public List<string> outputList;
        public List<string> windowLength;
        public DateTime cfa;
        public int cfb;

        public PcitureToken(string name, string entry)
        {
            // Reset runs first, so cfa and cfb become MinValue and -1. The name goes into
            // parentLock and is also the only item of windowLength. entry goes into outputList,
            // and cez gets one item from ClientSite.CloseLine.
            this.Reset();
            this.parentLock = name;
            this.cez = new List<string>();
            BuilderLoader.ChangeCommand(this.cez, ClientSite.CloseLine());
            this.outputList = new List<string>();
            BuilderLoader.ChangeCommand(this.outputList, entry);
            this.windowLength = new List<string>();
            BuilderLoader.ChangeCommand(this.windowLength, name);
        }

        public PcitureToken()
        {
            this.Reset();
        }

        public PcitureToken(ClientDesigner data)
        {
            // If data is null, reading data.S1 throws NullReferenceException and the catch falls
            // back to the Reset defaults. When data is not null, any null lists inside it are
            // copied as null.
            try
            {
                this.parentLock = data.S1;
                this.cez = data.L1;
                this.outputList = data.L2;
                this.windowLength = data.L3;
                this.cfa = data.D1;
                this.cfb = data.I1;
            }
            catch
            {
                this.Reset();
            }
        }

        private void Reset()
        {
            this.parentLock = string.Empty;
            this.cez = TreeNodeStream.ChangeCommand();
            this.outputList = TreeNodeStream.ChangeCommand();
            this.windowLength = TreeNodeStream.ChangeCommand();
            this.cfa = DateTime.MinValue;
            // After Reset, cfb is -1, which differs from the 0 that an untouched ClientDesigner.I1
            // holds.
            this.cfb = -1;
        }

        public ClientDesigner dhq()
        {
            ClientDesigner data = new ClientDesigner();
            data.S1 = this.parentLock;
            data.L1 = this.cez;
            data.L2 = this.outputList;
            data.L3 = this.windowLength;
            data.D1 = this.cfa;
            data.I1 = this.cfb;
            return data;
        }
    }
}
