/*
 * Record filled from a ToolboxToken in declaration order: two ushorts via cdn, three strings via
 * ProcessContext, then one via cdp. ToString formats all six values in that same order. Reordering
 * the reads changes which value lands in which field.
 */
using System; using System.Collections.Generic; using System.Text;
using ipbe.presenter;

namespace b
{
    public sealed class DialogType : StoreInvoker
    {

        public ushort rootReason;

        public ushort urlLength;

        public string bjq;

        public string bjr;

        public string firstVersion;

        public string windowList;

        public DialogType(ToolboxToken record)
        {
            this.rootReason = record.cdn();
            this.urlLength = record.cdn();
            this.bjq = record.ProcessContext();
            this.bjr = record.ProcessContext();
            this.firstVersion = record.ProcessContext();
            this.windowList = record.cdp();
        }

        public override string ToString()
        {
            return String.Format(DomainProvider.DetachTextFile(177023), this.rootReason, this.urlLength, this.bjq, this.bjr, this.firstVersion, this.windowList);
        }
    }
}
