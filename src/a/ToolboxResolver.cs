/*
 * Shows at most one TemplateSerializer window at a time, built from a ten-value request, and
 * passes both opening and closing to HidePage as MethodInvoker delegates. ChangeCommand copies its
 * arguments into a DialogRequest. That request's Show creates the window under syncRoot, works
 * with it outside the lock, then clears the shared window field under the lock again.
 */
using App;
using ipbe.data;
using Namespace;
namespace a
{
    using System;
    using System.Diagnostics;

    public sealed class ToolboxResolver : PartitionToken, TextFileDictionary
    {
        private TemplateSerializer window;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private Action<AddinToken> actionHandler;
        /// <summary>
        /// Guards the null check and creation of window in DialogRequest.Show, and its reset to
        /// null, so two requests cannot both see null and each create a window.
        /// </summary>
        private object syncRoot = new object();

        /// <summary>
        /// The arguments are copied into a new DialogRequest, together with owner, because the
        /// MethodInvoker given to HidePage takes no parameters.
        /// </summary>
        public void ChangeCommand(int b, string e, DateTime i, string k, string m, System.Drawing.Icon s, string x, bool y, string ae, string @as)
        {
            DialogRequest request = new DialogRequest();
            request.number = b;
            request.title = e;
            request.date = i;
            request.message = k;
            request.details = m;
            request.icon = s;
            request.caption = x;
            request.flag = y;
            request.extraText = ae;
            request.otherText = @as;
            request.owner = this;
            this.HidePage(new System.Windows.Forms.MethodInvoker(request.Show));
        }

        public void ChangeOutline()
        {
            this.HidePage(new System.Windows.Forms.MethodInvoker(this.CloseWindow));
        }

        /// <summary>
        /// Only the setter is public, so outside code can assign the handler but cannot read it
        /// back.
        /// </summary>
        public Action<AddinToken> action
        {
            private get
            {
                return this.actionHandler;
            }
            set
            {
                this.actionHandler = value;
            }
        }

        private void CloseWindow()
        {
            DatabaseScope.ChangeCommand(this.window);
        }

        private sealed class DialogRequest
        {
            internal int number;
            internal string title;
            internal DateTime date;
            internal string message;
            internal string details;
            internal System.Drawing.Icon icon;
            internal string caption;
            internal bool flag;
            internal string extraText;
            internal string otherText;
            internal ToolboxResolver owner;

            internal void Show()
            {
                object firstLock = this.owner.syncRoot;
                bool firstTaken = false;
                try
                {
                    AssistantConverter.ChangeCommand(firstLock, ref firstTaken);
                    // If a window already exists, this request is dropped. The early return still
                    // runs the finally block, which calls PluginHelper.ChangeCommand only when
                    // AssistantConverter.ChangeCommand set firstTaken.
                    if (this.owner.window != null)
                    {
                        return;
                    }
                    this.owner.window = new TemplateSerializer();
                }
                finally
                {
                    if (firstTaken)
                    {
                        PluginHelper.ChangeCommand(firstLock);
                    }
                }
                // These calls run after the first finally block, so syncRoot is not held while the
                // window gets its values and produces a DialogResult. Meanwhile window stays
                // non-null, which makes any other request return early.
                this.owner.window.ChangeCommand(this.number, this.title, this.date, this.message, this.details, this.icon, this.caption, this.flag, this.extraText, this.otherText);
                GroupListWindowAttribute.ChangeCommand(this.owner.window, ProjectSerializerWindowAttribute.ChangeCommand(this.owner));
                System.Windows.Forms.DialogResult result = BitmapTable.AddAspect(this.owner.window);
                object secondLock = this.owner.syncRoot;
                bool secondTaken = false;
                try
                {
                    AssistantConverter.ChangeCommand(secondLock, ref secondTaken);
                    // Setting window back to null lets the next request create a new window.
                    this.owner.window = null;
                }
                finally
                {
                    if (secondTaken)
                    {
                        PluginHelper.ChangeCommand(secondLock);
                    }
                }
            }
        }
    }
}
