/*
 * Paints GroupPanel, and ChoiceButton, as a box with an optional offset shadow, a vertical
 * gradient fill and a one-pixel border. PaintBox does the drawing from explicit arguments so both
 * controls can share it. RoundedBox supplies the outline path for both the shadow and the box.
 */
using System;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;

/// <summary>
/// This is a panel painted as a box with rounded corners, a gradient, a border, a shadow and an image.
/// </summary>
internal class GroupPanel : Panel {
    public GroupPanel() {
        // Whole-control repaints on resize keep the gradient and shadow sized to the new bounds,
        // and double buffering keeps those repaints from flickering.
        this.DoubleBuffered = true;
        this.ResizeRedraw = true;
    }

    public Color BorderColor { get; set; } = Color.Black;

    public Color GradientStartColor { get; set; } = Color.White;

    public Color GradientEndColor { get; set; } = Color.Gray;

    public Image Image { get; set; }

    public Point ImageMargin { get; set; }

    public int RoundingDegree { get; set; }

    public Color ShadowColor { get; set; } = Color.DimGray;

    public int ShadowDepth { get; set; }

    protected override void OnPaint(PaintEventArgs e) {
        base.OnPaint(e);
        PaintBox(e.Graphics, this.ClientRectangle, this.RoundingDegree, this.ShadowDepth, this.ShadowColor, this.GradientStartColor, this.GradientEndColor, this.BorderColor);
        if (this.Image != null) {
            // The image is drawn after the box, so it sits on top with its top-left corner at
            // ImageMargin.
            e.Graphics.DrawImage(this.Image, this.ImageMargin);
        }
    }

    /// <summary>
    /// Paints a box with a shadow below and right of it, a vertical gradient and a border.
    /// </summary>
    internal static void PaintBox(Graphics myGraphics, Rectangle myBounds, int intRounding, int intShadowDepth, Color myShadow, Color myStart, Color myEnd, Color myBorder) {
        // The box shrinks by the shadow depth plus one pixel so the offset shadow and the border
        // both stay inside the bounds. For example, 100×40 bounds with depth 3 give a 96×36 box,
        // and the shadow's edges reach x 99 and y 39.
        Rectangle myBox = new Rectangle(myBounds.X, myBounds.Y, myBounds.Width - intShadowDepth - 1, myBounds.Height - intShadowDepth - 1);
        myGraphics.SmoothingMode = SmoothingMode.AntiAlias;
        if (intShadowDepth > 0) {
            using (GraphicsPath myShadowPath = RoundedBox(new Rectangle(myBox.X + intShadowDepth, myBox.Y + intShadowDepth, myBox.Width, myBox.Height), intRounding))
            using (Brush myShadowBrush = new SolidBrush(myShadow)) {
                myGraphics.FillPath(myShadowBrush, myShadowPath);
            }
        }
        using (GraphicsPath myPath = RoundedBox(myBox, intRounding))
        using (Brush myBrush = new LinearGradientBrush(myBox, myStart, myEnd, LinearGradientMode.Vertical))
        using (Pen myPen = new Pen(myBorder)) {
            myGraphics.FillPath(myBrush, myPath);
            myGraphics.DrawPath(myPen, myPath);
        }
    }

    private static GraphicsPath RoundedBox(Rectangle myBox, int intRounding) {
        GraphicsPath myPath = new GraphicsPath();
        // The diameter is capped by the box's shorter side, so a large RoundingDegree cannot
        // overrun the box; zero or a negative value draws square corners.
        int intDiameter = Math.Min(intRounding, Math.Min(myBox.Width, myBox.Height));
        if (intDiameter <= 0) {
            myPath.AddRectangle(myBox);
            return myPath;
        }
        // The arcs run clockwise from the top-left corner, and CloseFigure joins their ends with
        // straight edges.
        myPath.AddArc(myBox.X, myBox.Y, intDiameter, intDiameter, 180, 90);
        myPath.AddArc(myBox.Right - intDiameter, myBox.Y, intDiameter, intDiameter, 270, 90);
        myPath.AddArc(myBox.Right - intDiameter, myBox.Bottom - intDiameter, intDiameter, intDiameter, 0, 90);
        myPath.AddArc(myBox.X, myBox.Bottom - intDiameter, intDiameter, intDiameter, 90, 90);
        myPath.CloseFigure();
        return myPath;
    }
}
