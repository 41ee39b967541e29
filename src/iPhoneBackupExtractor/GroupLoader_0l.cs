/*
 * Parses one record from a MethodService reader that it shares with other readers. It reads a
 * name, then two dhh values cast to DeploymentManager and PcitureAttribute, a dhi length, another
 * dhh value, and finally a payload whose parsing depends on the DeploymentManager value. Each read
 * moves the reader forward, so this order is the layout of the data and must stay as it is.
 */
using a;
using Namespace;
namespace iPhoneBackupExtractor
{
    public class MemoryProvider
    {
        public string parentLock;
        public DeploymentManager cet;
        public PcitureAttribute ceu;
        private uint length;
        public ushort cew;
        public ReferenceLayout cex;
        public int cey;

        public MemoryProvider(MethodService pWholeBuffer)
        {
            this.cey = 0;
            this.parentLock = pWholeBuffer.dhj();
            this.cet = (DeploymentManager) pWholeBuffer.dhh();
            this.ceu = (PcitureAttribute) pWholeBuffer.dhh();
            this.ChangeCommand = pWholeBuffer.dhi();
            this.cew = pWholeBuffer.dhh();
            this.cex = pWholeBuffer.ChangeCommand(this.cet);
            // Links the payload back to the record that owns it.
            this.cex.parentLock = this;
        }

        public override string ToString() => 
            PathConverter.ChangeCommand(ActionTree.ChangeCommand(194547), new object[] { this.parentLock, this.ChangeCommand, this.ceu, this.cet, this.cex });

        /// <summary>
        /// uint minus int is computed as a long, and the result goes with 0L to
        /// RegistryTree.ChangeCommand before being cast back to uint. The constructor sets cey to
        /// 0, so without other changes that helper receives the stored length itself.
        /// </summary>
        public uint ChangeCommand
        {
            get { return (uint) RegistryTree.ChangeCommand(0L, this.length - this.cey); }
            set { this.length = value; }
        }
    }

    public sealed class GroupLoader : MemoryProvider
    {
        public GroupLoader(MethodService pWholeBuffer) : base(pWholeBuffer)
        {
        }
    }
}
