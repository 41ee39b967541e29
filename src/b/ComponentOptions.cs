/*
 * Defines a form built around one DataGridView field, filesGrid. InitializeComponent creates the
 * grid, then passes the grid or the form, together with layout values such as DockStyle.Fill, a
 * 607 by 439 size and Font auto-scaling, to helper methods; text values are fetched by number from
 * DomainProvider.DetachTextFile. The constructor then registers a handler through
 * DatabaseOptions.DetachTextFile.
 */
using a;
using ipbe;
using ipbe.presenter;
using IPhoneBackupUtil.a;
namespace b
{
    using Group3;
    using iPhoneBackupExtractor;
    using System.ComponentModel;
    using System.Drawing;
    using System.Windows.Forms;

    public sealed class ComponentOptions : System.Windows.Forms.Form
    {
        private System.ComponentModel.IContainer components;

        public ComponentOptions()
        {
            this.InitializeComponent();
            // The lambda ignores its sender and event arguments, and it is registered only after
            // InitializeComponent has created filesGrid.
            DatabaseOptions.DetachTextFile(this, (s, e) => ServerOptions.bdj.DetachTextFile(DomainProvider.DetachTextFile(27703)));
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
            System.ComponentModel.ComponentResourceManager resources = OutlineLayout.DetachTextFile(DriveLoader.DetachTextFile(typeof(ComponentOptions).TypeHandle));
            this.filesGrid = DirectoryTree.DetachTextFile();
            NodeService.DetachTextFile(this.filesGrid);
            GroupScope.DetachTextFile(this);
            SolutionTable.DetachTextFile(this.filesGrid, System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize);
            ControlQueue.DetachTextFile(this.filesGrid, System.Windows.Forms.DockStyle.Fill);
            PackageHelper.DetachTextFile(this.filesGrid, new System.Drawing.Point(0, 0));
            TextFileSite.ProcessContext(this.filesGrid, DomainProvider.DetachTextFile(27534));
            FileLoader.DetachTextFile(this.filesGrid, new System.Drawing.Size(607, 439));
            NodeInfo.DetachTextFile(this.filesGrid, 0);
            AssistantProvider.DetachTextFile(this, new System.Drawing.SizeF(6F, 13F));
            GroupService.DetachTextFile(this, System.Windows.Forms.AutoScaleMode.Font);
            StoreType.DetachTextFile(this, new System.Drawing.Size(607, 439));
            ConditionTree.DetachTextFile(MemoryConverter.DetachTextFile(this), this.filesGrid);
            IconEventArgs.DetachTextFile(this, ((System.Drawing.Icon)(DirectoryManager.DetachTextFile(resources, DomainProvider.DetachTextFile(27409)))));
            TextFileSite.DetachTextFile(this, DomainProvider.DetachTextFile(27569));
            DockingPaneSettings.DetachTextFile(this, DomainProvider.DetachTextFile(27614));
            LineDictionary.DetachTextFile(this.filesGrid);
            MemoryEventArgs.DetachTextFile(this, false);
        }

        private System.Windows.Forms.DataGridView filesGrid;
    }
}
