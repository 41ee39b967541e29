/*
 * Drives a SolutionSerializer progress window through HidePage: ChangeCommand creates and shows
 * it, the two BatchBuildImage overloads pass it a status text or a progress fraction, and
 * ChangeOutline closes it. Each call wraps its work in a MethodInvoker handed to HidePage, and the
 * helper classes hold the argument so the invoker uses the value given at call time. All these
 * invokers share the progressForm field, so ChangeCommand has to run before the others.
 */
using System;
using System.Windows.Forms;
using System.Diagnostics;
using App;
using IPhoneBackupUtil.a;

namespace a
{
    public sealed class AssemblyConverter : PartitionToken, PaneHelper
    {
        private SolutionSerializer progressForm;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private Action<OptionsCollection> actionHandler;
        public AssemblyConverter()
        {
        }

        public void ChangeCommand(string b) { this.HidePage(new MethodInvoker(this.ShowProgressForm)); }
        public void BatchBuildImage(string b)
        {
            SymbolInfo dn = new SymbolInfo();
            dn.text = b;
            dn.owner = this;
            this.HidePage(new MethodInvoker(dn.ChangeCommand));
        }

        public void BatchBuildImage(float b)
        {
            ViewScope dt = new ViewScope();
            dt.progress = b;
            dt.owner = this;
            this.HidePage(new MethodInvoker(dt.ChangeCommand));
        }

        public void ChangeOutline() { this.HidePage(new MethodInvoker(this.CloseProgressForm)); }

        /// <summary>
        /// Must be set before ChangeCommand, because ShowProgressForm copies it onto the new form,
        /// whose OnLoad invokes it.
        /// </summary>
        public Action<OptionsCollection> action
        {
            private get
            {
                return actionHandler;
            }

            set
            {
                actionHandler = value;
            }
        }

        private void ShowProgressForm()
        {
            // Each call makes a new form and replaces the field, so later text and progress
            // updates reach only the newest window.
            progressForm = new SolutionSerializer();
            progressForm.action = this.action;
            DialogResult dialogResult = progressForm.ShowDialog();
        }

        private void CloseProgressForm()
        {
            // Throws NullReferenceException if no form has been shown yet, since the field starts
            // as null.
            progressForm.Close();
        }

        private sealed class SymbolInfo // Helper class
        {
            internal string text;
            internal AssemblyConverter owner;
            public SymbolInfo()
            {
            }

            internal void ChangeCommand()
            {
                owner.progressForm.AddAspect(text);
            }
        }

        private sealed class ViewScope // Helper class
        {
            internal float progress;
            internal AssemblyConverter owner;
            public ViewScope()
            {
            }

            internal void ChangeCommand()
            {
                owner.progressForm.ChangeCommand(progress);
            }
        }
    }
}
