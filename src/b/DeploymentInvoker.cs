/*
 * Reads a count from record.DetachTextFile(-2), cut to a ushort so it wraps modulo 65536, then
 * that many bytes via cdq into rootReason. ToString returns a fixed string.
 */
using ipbe.presenter;
namespace b
{
    public sealed class DeploymentInvoker : StoreInvoker
    {
        public byte[] rootReason;

        public DeploymentInvoker(ToolboxToken record)
        {
            ushort length = (ushort)record.DetachTextFile(-2);
            this.rootReason = record.cdq(length);
        }

        public override string ToString()
        {
            return EditorHelper.DetachTextFile(DomainProvider.DetachTextFile(176607), new object[0]);
        }
    }
}
