/*
 * Opens and closes a PcitureConverter dialog. ChangeCommand copies the title, icon and email into
 * a ShowDialogState and hands its Show method to HidePage as a MethodInvoker. ChangeOutline hands
 * CloseDialog to HidePage the same way. CloseDialog reads the dialog field that Show writes, so
 * that field stays null until a Show has run.
 */
using App;
using BackupExtractor;
namespace a
{
    using System.Diagnostics;
    using System.Drawing;
    using System.Runtime.CompilerServices;
    using System.Windows.Forms;

    public sealed class DeviceService : PartitionToken, ConfigTree
    {
        private PcitureConverter dialog;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private FormService submitHandler;

        public DeviceService()
        {
        }

        public void ChangeCommand(string title, Icon icon, string email)
        {
            ShowDialogState state = new ShowDialogState {
                title = title,
                icon = icon,
                email = email,
                owner = this
            };
            // The arguments travel inside the state object because a MethodInvoker takes no
            // parameters; the dialog is created inside Show, not here.
            this.HidePage(new MethodInvoker(state.Show));
        }

        public void ChangeOutline()
        {
            this.HidePage(new MethodInvoker(this.CloseDialog));
        }

        private void CloseDialog()
        {
            DatabaseScope.ChangeCommand(this.dialog);
        }

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public FormService submit
        {
            internal get
            {
                return this.submitHandler;
            }
            set
            {
                this.submitHandler = value;
            }
        }

        private sealed class ShowDialogState
        {
            internal string title;
            internal Icon icon;
            internal string email;
            internal DeviceService owner;

            internal void Show()
            {
                // Each Show replaces the dialog field with a fresh instance, so CloseDialog acts
                // on the most recently created dialog.
                this.owner.dialog = new PcitureConverter();
                DeviceSiteWindowAttribute.ChangeCommand(this.owner.dialog, CommandResolverWindowAttribute.ChangeCommand(this.owner));
                this.owner.dialog.ChangeCommand(this.title, this.icon, this.email);
            }
        }
    }
}
