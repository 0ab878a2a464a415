/*
 * A tab control that paints its own background. With user painting on, each paint first has the
 * parent draw itself into this control's area, then covers that area with BackColor, which
 * defaults to White. In the designer, or when there is no parent, a vertical light-grey gradient
 * is drawn instead. The tab strip height is fixed at 50 px.
 */
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;

namespace Administration.Controls;

public class TabControlExt : TabControl
{
    /// <summary>
    /// Holds the colour painted over the parent's image. Setting BackColor also invalidates child
    /// controls so they repaint against the new colour.
    /// </summary>
    private Color _backColor;

    [System.ComponentModel.Browsable(true)]
    [System.ComponentModel.DefaultValue(typeof(Color), "White")]
    public override Color BackColor
    {
        get
        {
            return _backColor;
        }
        set
        {
            _backColor = value;
            Invalidate(true);
        }
    }

    public TabControlExt()
    {
        _backColor = Color.White;
        SetStyles();
        // Only the height of the tab headers is forced to 50. The width keeps whatever ItemSize
        // already holds.
        base.ItemSize = new Size(ItemSize.Width, 50);
    }

    private void SetStyles()
    {
        SetStyle(ControlStyles.UserPaint | ControlStyles.ResizeRedraw | ControlStyles.SupportsTransparentBackColor | ControlStyles.AllPaintingInWmPaint | ControlStyles.DoubleBuffer | ControlStyles.OptimizedDoubleBuffer, value: true);
        UpdateStyles();
    }

    protected override void OnPaintBackground(PaintEventArgs pevent)
    {
        if (base.DesignMode)
        {
            LinearGradientBrush linearGradientBrush = new LinearGradientBrush(base.ClientRectangle, SystemColors.ControlLightLight, SystemColors.ControlLight, LinearGradientMode.Vertical);
            pevent.Graphics.FillRectangle(linearGradientBrush, base.ClientRectangle);
            linearGradientBrush.Dispose();
        }
        else
        {
            PaintTransparentBackground(pevent.Graphics, base.ClientRectangle);
        }
    }

    /// <summary>
    /// Example: Location (10, 20) and a 200×100 client area. The clip moves to (10, 20, 200, 100)
    /// in parent coordinates, and the graphics shift by (−10, −20) so the parent's pixels land at
    /// this control's origin. After the restore, the rectangle returns to (0, 0, 200, 100) and
    /// grows to (−1, −1, 202, 102) before the fill.
    /// </summary>
    protected void PaintTransparentBackground(Graphics g, Rectangle clipRect)
    {
        if (base.Parent != null)
        {
            clipRect.Offset(base.Location);
            PaintEventArgs e = new PaintEventArgs(g, clipRect);
            GraphicsState gstate = g.Save();
            g.SmoothingMode = SmoothingMode.HighSpeed;
            try
            {
                g.TranslateTransform(-base.Location.X, -base.Location.Y);
                InvokePaintBackground(base.Parent, e);
                InvokePaint(base.Parent, e);
            }
            finally
            {
                g.Restore(gstate);
                clipRect.Offset(-base.Location.X, -base.Location.Y);
                using SolidBrush solidBrush = new SolidBrush(_backColor);
                clipRect.Inflate(1, 1);
                g.FillRectangle(solidBrush, clipRect);
            }
        }
        else
        {
            LinearGradientBrush linearGradientBrush = new LinearGradientBrush(base.Bounds, SystemColors.ControlLightLight, SystemColors.ControlLight, LinearGradientMode.Vertical);
            g.FillRectangle(linearGradientBrush, base.Bounds);
            linearGradientBrush.Dispose();
        }
    }

    protected override void OnPaint(PaintEventArgs e)
    {
        // Paint handlers run in base.OnPaint, after the fill, so an opaque BackColor stays under
        // what they draw.
        PaintTransparentBackground(e.Graphics, base.ClientRectangle);
        base.OnPaint(e);
    }
}
