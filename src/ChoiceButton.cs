using System.Drawing;
using System.Windows.Forms;

/// <summary>
/// This is a button painted with a gradient, a border and a shadow, whose border changes while it is pressed.
/// </summary>
internal class ChoiceButton : Button {
    /// <summary>
    /// This is true while the mouse holds the button down.
    /// </summary>
    private bool blnPressed;

    public Color BorderColor { get; set; } = Color.Black;

    public Color GradientStartColor { get; set; } = Color.White;

    public Color GradientEndColor { get; set; } = Color.Gray;

    public Color Shadow { get; set; } = Color.DimGray;

    public int ShadowDepth { get; set; }

    public Color PressedBorderColor { get; set; } = Color.DimGray;

    protected override void OnMouseDown(MouseEventArgs e) {
        this.blnPressed = true;
        this.Invalidate();
        base.OnMouseDown(e);
    }

    protected override void OnMouseUp(MouseEventArgs e) {
        this.blnPressed = false;
        this.Invalidate();
        base.OnMouseUp(e);
    }

    protected override void OnPaint(PaintEventArgs e) {
        this.OnPaintBackground(e);
        GroupPanel.PaintBox(e.Graphics, this.ClientRectangle, 0, this.ShadowDepth, this.Shadow, this.GradientStartColor, this.GradientEndColor, this.blnPressed ? this.PressedBorderColor : this.BorderColor);
        Rectangle myTextBounds = new Rectangle(0, 0, this.Width - this.ShadowDepth, this.Height - this.ShadowDepth);
        TextRenderer.DrawText(e.Graphics, this.Text, this.Font, myTextBounds, this.ForeColor, TextFormatFlags.HorizontalCenter | TextFormatFlags.VerticalCenter);
    }
}
