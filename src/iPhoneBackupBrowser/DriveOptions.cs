/*
 * A fixed dialog that holds a title, an icon, a badge, a link, footer images and a table whose
 * cells it paints itself. InitializeComponent creates and positions the controls. The constructor
 * then hooks the table's cell paint handler. That handler shades the header rows and the cross of
 * a highlighted row and column using the public brushes. The public highlight fields are not set
 * here, and they are offset by one when compared, so index 0 maps to the second row or column.
 */
namespace iPhoneBackupBrowser {
    using System.ComponentModel;
    using System.Drawing;
    using System.Windows.Forms;
    
    public sealed class DriveOptions : Form {
        public Pen gridPen = new Pen(Color.FromArgb(255, 224, 227, 225));
        public Brush headerBrush = new SolidBrush(Color.FromArgb(255, 234, 239, 244));
        public Brush cellBrush = new SolidBrush(Color.FromArgb(255, 249, 250, 251));
        public Brush highlightBrush = new SolidBrush(Color.FromArgb(255, 252, 249, 236));
        public Brush highlightHeaderBrush = new SolidBrush(Color.FromArgb(255, 245, 244, 233));
        /// <summary>
        /// Null means no highlight, because comparing a null int? with a row or column index yields
        /// false.
        /// </summary>
        public int? highlightedColumn;
        public int? highlightedRow;
        private IContainer components;
        public Label titleLabel;
        public LinkLabel linkLabel;
        public TableLayoutPanel table;
        public PictureBox iconPictureBox;
        public AssemblySite badgeLabel;
        public PictureBox leftFooterPictureBox;
        public PictureBox rightFooterPictureBox;
        
        public DriveOptions() {
            DoubleBuffered = true;
            InitializeComponent();
            table.CellPaint += new TableLayoutCellPaintEventHandler(OnTableCellPaint);
        }
            
        private void OnTableCellPaint(object sender, TableLayoutCellPaintEventArgs e) {
            Graphics graphics = e.Graphics;
            // The top-left and bottom-left cells are left unpainted, so the transparent table
            // background shows through.
            if (e.Column == 0 && e.Row == 0) {
                return;
            }
            if (e.Column == 0 && e.Row == table.RowCount - 1) {
                return;
            }
            Rectangle bounds = e.CellBounds;
            // The last column and row are narrowed by one pixel so that DrawRectangle's right and
            // bottom border lines stay inside the cell bounds.
            if (e.Column == table.ColumnCount - 1) {
                bounds.Width = bounds.Width - 1;
            }
            if (e.Row == table.RowCount - 1) {
                bounds.Height = bounds.Height - 1;
            }
            bool isHeader = e.Row == 0 || e.Row == table.RowCount - 1;
            // Example: highlightedColumn 1 shades every cell in column 2, and that column's cells
            // in the first and last rows use highlightHeaderBrush.
            bool isHighlighted = e.Row == highlightedRow + 1 || e.Column == highlightedColumn + 1;
            Brush brush;
            if (isHeader) {
                brush = isHighlighted ? highlightHeaderBrush : headerBrush;
            }
            else {
                brush = isHighlighted ? highlightBrush : cellBrush;
            }
            graphics.FillRectangle(brush, bounds);
            graphics.DrawRectangle(gridPen, bounds);
        }
        
        protected override void Dispose(bool disposing) {
            if (disposing && components != null) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        
        /// <summary>
        /// Creates the controls at fixed positions. The table starts with one row and one column,
        /// and the paint handler skips that single cell.
        /// </summary>
        private void InitializeComponent() {
            titleLabel = new Label();
            linkLabel = new LinkLabel();
            table = new TableLayoutPanel();
            iconPictureBox = new PictureBox();
            leftFooterPictureBox = new PictureBox();
            rightFooterPictureBox = new PictureBox();
            badgeLabel = new AssemblySite();
            ((ISupportInitialize)iconPictureBox).BeginInit();
            ((ISupportInitialize)leftFooterPictureBox).BeginInit();
            ((ISupportInitialize)rightFooterPictureBox).BeginInit();
            SuspendLayout();
            titleLabel.AutoSize = true;
            titleLabel.BackColor = Color.Transparent;
            titleLabel.Location = new Point(87, 45);
            titleLabel.Name = a.ActionTree.ChangeCommand(206066);
            titleLabel.Size = new Size(156, 15);
            titleLabel.TabIndex = 1;
            titleLabel.Text = a.ActionTree.ChangeCommand(206095);
            titleLabel.TextAlign = ContentAlignment.MiddleLeft;
            linkLabel.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
            linkLabel.AutoSize = true;
            linkLabel.BackColor = Color.Transparent;
            linkLabel.Location = new Point(145, 586);
            linkLabel.Name = a.ActionTree.ChangeCommand(206146);
            linkLabel.Size = new Size(41, 20);
            linkLabel.TabIndex = 3;
            linkLabel.TabStop = true;
            linkLabel.Text = a.ActionTree.ChangeCommand(8053);
            linkLabel.TextAlign = ContentAlignment.MiddleCenter;
            linkLabel.UseCompatibleTextRendering = true;
            table.BackColor = Color.Transparent;
            table.ColumnCount = 1;
            table.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 50f));
            table.Font = new Font(a.ActionTree.ChangeCommand(85), 9.5f);
            table.Location = new Point(55, 110);
            table.Margin = new Padding(0);
            table.Name = a.ActionTree.ChangeCommand(206165);
            table.RowCount = 1;
            table.RowStyles.Add(new RowStyle(SizeType.Percent, 50f));
            table.Size = new Size(649, 406);
            table.TabIndex = 4;
            iconPictureBox.BackColor = Color.Transparent;
            iconPictureBox.Location = new Point(12, 12);
            iconPictureBox.Name = a.ActionTree.ChangeCommand(206200);
            iconPictureBox.Size = new Size(69, 80);
            iconPictureBox.SizeMode = PictureBoxSizeMode.AutoSize;
            iconPictureBox.TabIndex = 5;
            iconPictureBox.TabStop = false;
            leftFooterPictureBox.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
            leftFooterPictureBox.BackColor = Color.Transparent;
            leftFooterPictureBox.ImageLocation = string.Empty;
            leftFooterPictureBox.Location = new Point(12, 530);
            leftFooterPictureBox.Name = a.ActionTree.ChangeCommand(206221);
            leftFooterPictureBox.Size = new Size(127, 127);
            leftFooterPictureBox.SizeMode = PictureBoxSizeMode.AutoSize;
            leftFooterPictureBox.TabIndex = 7;
            leftFooterPictureBox.TabStop = false;
            rightFooterPictureBox.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            rightFooterPictureBox.BackColor = Color.Transparent;
            rightFooterPictureBox.ImageLocation = string.Empty;
            rightFooterPictureBox.Location = new Point(592, 593);
            rightFooterPictureBox.Name = a.ActionTree.ChangeCommand(206240);
            rightFooterPictureBox.Size = new Size(170, 78);
            rightFooterPictureBox.SizeMode = PictureBoxSizeMode.AutoSize;
            rightFooterPictureBox.TabIndex = 8;
            rightFooterPictureBox.TabStop = false;
            badgeLabel.AutoSize = true;
            badgeLabel.BackColor = Color.SteelBlue;
            badgeLabel.Font = new Font(a.ActionTree.ChangeCommand(85), 9f, FontStyle.Regular, GraphicsUnit.Point, 0);
            badgeLabel.ForeColor = Color.White;
            badgeLabel.Location = new Point(64, 5);
            badgeLabel.Name = a.ActionTree.ChangeCommand(206259);
            badgeLabel.Padding = new Padding(6, 3, 6, 3);
            badgeLabel.Size = new Size(33, 20);
            badgeLabel.TabIndex = 6;
            badgeLabel.TabStop = true;
            badgeLabel.Text = a.ActionTree.ChangeCommand(206276);
            AutoScaleDimensions = new SizeF(7f, 15f);
            AutoScaleMode = AutoScaleMode.Font;
            BackColor = Color.White;
            ClientSize = new Size(759, 669);
            Controls.Add(rightFooterPictureBox);
            Controls.Add(leftFooterPictureBox);
            Controls.Add(badgeLabel);
            Controls.Add(titleLabel);
            Controls.Add(table);
            Controls.Add(iconPictureBox);
            Controls.Add(linkLabel);
            Font = new Font(a.ActionTree.ChangeCommand(85), 9.75f, FontStyle.Regular, GraphicsUnit.Point, 0);
            FormBorderStyle = FormBorderStyle.FixedDialog;
            MaximizeBox = false;
            MinimizeBox = false;
            Name = a.ActionTree.ChangeCommand(206281);
            ShowIcon = false;
            StartPosition = FormStartPosition.CenterParent;
            Text = a.ActionTree.ChangeCommand(206281);
            ((ISupportInitialize)iconPictureBox).EndInit();
            ((ISupportInitialize)leftFooterPictureBox).EndInit();
            ((ISupportInitialize)rightFooterPictureBox).EndInit();
            ResumeLayout(false);
            PerformLayout();
        }
    }
}
