using System;

namespace a
{
    /// <summary>
    /// One photo library row. The constructor takes the values in the same order as columns 0 to 5
    /// of the query.
    /// </summary>
    public sealed class DeploymentList
    {
        public long parentLock;
        public string aok;

        public DateTime? aol;
        public int aom;
        public int outputList;
        public string aon;

        public DeploymentList(long id, string name, DateTime? date, int firstValue, int secondValue, string detail)
        {
            this.parentLock = id; // in DB
            this.aok = name; // in DB
            this.aol = date; // in DB
            this.aom = firstValue; // in DB
            this.outputList = secondValue; // in DB
            this.aon = detail; // in DB
        }
    }
}
