/*
 * Creates a new MenuLoader inside a delegate passed to HidePage, gives it this object's action
 * handler and forwards the caption, icon and name to it.
 */
using System;
using System.Drawing;
using System.Reflection;
using System.Windows.Forms;
using App;

namespace a
{
    public sealed class NodeList : PartitionToken, TreeNodeList
    {
        private MenuLoader dialog;

        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        private System.Action<ResourceDictionary> resourceHandler;

        public NodeList()
        {
        }

        public void ChangeCommand(string caption, Icon icon, string name)
        {
            // The form is built inside the delegate, so it is created only when HidePage runs it;
            // each call replaces the dialog field.
            HidePage(new MethodInvoker(delegate
            {
                this.dialog = new MenuLoader();
                // Copied before dialog.ChangeCommand so the dialog holds the handler from the
                // start.
                this.dialog.action = this.action;
                ReferenceAttributeWindowAttribute.ChangeCommand(this.dialog, ConnectionCollectionWindowAttribute.ChangeCommand(this));
                this.dialog.ChangeCommand(caption, icon, name);
            }));
            return;
        }

        public System.Action<ResourceDictionary> action
        {
            private get
            {
                return this.resourceHandler;
            }
            set
            {
                this.resourceHandler = value;
            }
        }
    }
}
