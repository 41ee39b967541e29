/*
 * Draws a label as a filled rounded rectangle with its text centred inside the padding. The fill
 * brush follows BackColor through the BackColorChanged handler, and OnPaint builds a new rounded
 * path on each paint, pulling the shape in by 3 pixels on the right and bottom. The control paints
 * opaquely without the framework's double buffer, and its window creation parameters OR an extra
 * flag into the extended style.
 */
namespace iPhoneBackupBrowser {
    using System;
    using System.Drawing;
    using System.Drawing.Drawing2D;
    using System.Windows.Forms;
    
    public sealed class AssemblySite : Label {
        /// <summary>
        /// Starts as the system control colour and is replaced by a solid brush of BackColor
        /// whenever BackColor changes, so the fill matches the colour set on the control.
        /// </summary>
        private Brush backgroundBrush = SystemBrushes.Control;
        
        public AssemblySite() {
            // Opaque makes Windows Forms skip the background paint, so OnPaint alone fills the
            // area.
            SetStyle(ControlStyles.Opaque, true);
            SetStyle(ControlStyles.OptimizedDoubleBuffer, false);
            BackColorChanged += new EventHandler(OnBackColorChanged);
        }
            
        private void OnBackColorChanged(object sender, EventArgs e) {
            backgroundBrush = new SolidBrush(BackColor);
        }
        
        /// <summary>
        /// Traces the outline clockwise from the top edge, with straight edges joined by quarter
        /// arcs of arcWidth by arcHeight at each corner, in local coordinates from 0,0 because
        /// bounds.X and bounds.Y are not used. Example: a 60x30 bounds with 18x20 arcs gives a top
        /// edge from x 18 to x 42.
        /// </summary>
        private static GraphicsPath CreateRoundedRectangle(Rectangle bounds, int arcWidth, int arcHeight) {
            GraphicsPath path = new GraphicsPath();
            path.StartFigure();
            path.AddLine(new Point(arcWidth, 0), new Point(bounds.Width - arcWidth, 0));
            path.AddArc(new Rectangle(bounds.Width - arcWidth, 0, arcWidth, arcHeight), 270f, 90f);
            path.AddLine(new Point(bounds.Width, arcHeight), new Point(bounds.Width, bounds.Height - arcHeight));
            path.AddArc(new Rectangle(bounds.Width - arcWidth, bounds.Height - arcHeight, arcWidth, arcHeight), 0f, 90f);
            path.AddLine(new Point(bounds.Width - arcWidth, bounds.Height), new Point(arcWidth, bounds.Height));
            path.AddArc(new Rectangle(0, bounds.Height - arcHeight, arcWidth, arcHeight), 90f, 90f);
            path.AddLine(new Point(0, bounds.Height - arcHeight), new Point(0, arcHeight));
            path.AddArc(new Rectangle(0, 0, arcWidth, arcHeight), 180f, 90f);
            path.CloseFigure();
            return path;
        }
        
        protected override void OnPaint(PaintEventArgs e) {
            using (Graphics graphics = e.Graphics) {
                graphics.SmoothingMode = SmoothingMode.AntiAlias;
                Rectangle shape = ClientRectangle;
                // The 3-pixel inset leaves a margin on the right and bottom of the client area
                // that the fill does not cover.
                shape.Height = shape.Height - 3;
                shape.Width = shape.Width - 3;
                graphics.FillPath(backgroundBrush, CreateRoundedRectangle(shape, 18, 20));
                Rectangle textBounds = ClientRectangle;
                // Example: padding 6,3,6,3 on a 33x20 label gives a 21x14 text box at (6,3), and
                // the text is centred in that box.
                textBounds.Location = textBounds.Location + new Size(Padding.Left, Padding.Top);
                textBounds.Size = textBounds.Size - Padding.Size;
                TextRenderer.DrawText(graphics, Text, Font, textBounds, ForeColor, TextFormatFlags.HorizontalCenter | TextFormatFlags.VerticalCenter);
            }
        }
        
        protected override CreateParams CreateParams {
            get {
                CreateParams createParams = base.CreateParams;
                createParams.ExStyle = createParams.ExStyle | 32;
                return createParams;
            }
        }
    }
}
