/*
 * Record holding a ushort read via cdn and a string read via cdp, made sortable through
 * IComparable.
 */
using System; using System.Collections.Generic; using System.Text;
using ipbe.presenter;

namespace b
{
    public sealed class FunctionSerializer : StoreInvoker, IComparable
    {

        public ushort rootReason;

        public string bjl;

        public FunctionSerializer(ToolboxToken record)
        {
            this.rootReason = record.cdn();
            this.bjl = record.cdp();
        }

        public override string ToString()
        {
            return String.Format(DomainProvider.DetachTextFile(176786), this.rootReason, this.bjl);
        }

        /// <summary>
        /// Orders by rootReason first and only then by NetworkSite.DetachTextFile on bjl with true.
        /// Any other object, including null, makes this instance sort first (-1). For example,
        /// rootReason 3 against 5 gives -1 without looking at bjl.
        /// </summary>
        public int CompareTo(object objA)
        {
            FunctionSerializer x = objA as FunctionSerializer;
            if (x == null) return -1;
            if (this.rootReason > x.rootReason) return 1;
            if (this.rootReason < x.rootReason) return -1;
            return NetworkSite.DetachTextFile(this.bjl, x.bjl, true);
        }
    }
}
