using System;
using System.Security.Cryptography;
using System.Text;
using ipbe;
using IPhoneBackupUtil.a;

namespace a
{
    /// <summary>
    /// Common base for index entries; the shared SHA1 instance hashes both content and key strings.
    /// </summary>
    public class StubManager
    {
        public static readonly SHA1Managed ss = OptionsSet.ChangeCommand();

        public string so;

        public DateTime sp;

        public string outputList;

        protected byte[] sq;

        protected int sr;

        protected StubManager()
        {
        }

        /// <summary>
        /// True only when the entry has positive sr and a non-null sq.
        /// </summary>
        [System.Runtime.CompilerServices.SpecialName]
        public bool get_ChangeCommand()
        {
            return this.sr > 0 && this.sq != null;
        }

        protected static void ChangeCommand(StubManager target, DeviceSite fileData)
        {
            target.so = fileData.outputList;
            target.sp = DeviceList.ChangeCommand(fileData.ur);
            target.outputList = fileData.uk;
            target.sq = fileData.um;
            target.sr = fileData.uv;
        }

        /// <summary>
        /// Key for an entry: a SHA1 hex string over the domain and the NFD-normalized relative
        /// path. Matching domains get the path rewritten first.
        /// </summary>
        protected static string ChangeCommand(string domain, string relativePath)
        {
            if (PackageCollection.ChangeCommand(domain, ActionTree.ChangeCommand(21889)))
            {
                relativePath = StoreService.ChangeCommand(ActionTree.ChangeCommand(21916), domain, relativePath);
            }
            string s = DiskSet.ChangeCommand(relativePath, NormalizationForm.FormD);
            return ProjectInvoker.ChangeCommand(ProcessInfo.ChangeCommand(SolutionContext.ChangeCommand(StubManager.ss, XmlFileCollection.ChangeCommand(DiskTree.ChangeCommand(), s))));
        }

        [System.Runtime.CompilerServices.SpecialName]
        public string get_AddAspect()
        {
            return StubManager.ChangeCommand(this.outputList, this.so);
        }
    }
}
