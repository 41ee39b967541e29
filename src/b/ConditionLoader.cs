/*
 * Defines a small form holding one combo box, extractions, in a 292 by 273 client area; the form's
 * Name and Text both come from the same DomainProvider.DetachTextFile(26200) value.
 */
using ipbe.presenter;
namespace b
{
    using Group3;
    using iPhoneBackupExtractor;
    using System.ComponentModel;
    using System.Drawing;
    using System.Windows.Forms;

    public sealed class ConditionLoader : System.Windows.Forms.Form
    {
        private System.ComponentModel.IContainer components;

        public ConditionLoader()
        {
            this.InitializeComponent();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.extractions = new System.Windows.Forms.ComboBox();
            this.SuspendLayout();
            // 
            // extractions
            // 
            this.extractions.FormattingEnabled = true;
            this.extractions.Location = new System.Drawing.Point(74, 57);
            this.extractions.Name = DomainProvider.DetachTextFile(26181);
            this.extractions.Size = new System.Drawing.Size(121, 21);
            this.extractions.TabIndex = 0;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(292, 273);
            this.Controls.Add(this.extractions);
            this.Name = DomainProvider.DetachTextFile(26200);
            this.Text = DomainProvider.DetachTextFile(26200);
            this.ResumeLayout(false);

        }

        private System.Windows.Forms.ComboBox extractions;
    }
}
