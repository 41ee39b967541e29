/*
 * Shows a QueueConverter message dialog for a given OptionsManager and returns the button the user
 * chose. UnregisterWindow stores the icon that each later dialog receives. ChangeCommand wraps the
 * dialog work in a GroupDictionary invoker handed to HidePage and reads back the answer the
 * invoker stored.
 */
using System.Drawing;
using System.Windows.Forms;
using App;
using BackupExtractor;

namespace a
{
    public sealed class ToolbarStream : PartitionToken, ConditionEventArgs
    {
        private Icon dialogIcon;
        public ToolbarStream()
        {
        }

        public void UnregisterWindow(Icon bah)
        {
            dialogIcon = bah;
        }

        public int ChangeCommand(OptionsManager b)
        {
            GroupDictionary ch = new GroupDictionary();
            ch.options = b;
            ch.owner = this;
            // The caller receives -1 unless the invoker has already run and stored the dialog's
            // cit by the time HidePage returns.
            ch.result = -1;
            this.HidePage(new MethodInvoker(ch.ChangeCommand));
            return ch.result;
        }

        private sealed class GroupDictionary // Helper class
        {
            internal OptionsManager options;
            internal int result;
            internal ToolbarStream owner;
            public GroupDictionary()
            {
            }

            internal void ChangeCommand()
            {
                QueueConverter dl = new QueueConverter(owner.dialogIcon);
                try
                {
                    dl.parentLock = options;
                    DialogResult dialogResult = dl.ShowDialog();
                    result = dl.cit;
                }
                finally
                {
                    if (dl != null)
                    {
                        // Disposing in finally releases the form even when showing it throws.
                        dl.Dispose();
                    }
                }
            }
        }
    }
}
