// CtrlPreview: shows the canvas pages one below the other, scaled, with a vertical scroll bar
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace Library {
  /// <summary>
  /// Receives the name of the clicked hot spot.
  /// </summary>
  public delegate void EventPreviewHotSpot(object sender, String hotSpot);

  public class CtrlPreview
    : Control {

    /// <summary>
    /// Pixel gap around and between pages, and the offset of each page's drop shadow.
    /// </summary>
    private const int           PageGap     = 12;
    private const int           Shadow      = 5;

    private Canvas              m_canvas    = null;
    private VScrollBar          m_scroll    = new VScrollBar();

    public bool                 DrawBorder                  { get; set; }
    public bool                 DrawPaper                   { get; set; }
    public bool                 DrawShadow                  { get; set; }
    public Font                 TitleFont                   { get; set; }
    public bool                 UseVisualStyleBackColor     { get; set; }

    public event EventPreviewHotSpot    HotSpot;

    public CtrlPreview() {
        DoubleBuffered      = true;
        SetStyle(ControlStyles.ResizeRedraw | ControlStyles.Selectable, true);

        m_scroll.Dock           = DockStyle.Right;
        m_scroll.ValueChanged  += delegate { Invalidate(); };
        Controls.Add(m_scroll);
    }

    /// <summary>
    /// Finds the resolution at which a page fills the width beside the scroll bar. A 900-pixel
    /// control with a 17-pixel bar leaves 900 - 17 - 24 - 5 = 854, which gives 100 for 8.5 inches;
    /// no room or no width falls back to 96.
    /// </summary>
    public int PixelPerInch(decimal pageWidthInches) {
        int             width   = ClientSize.Width - m_scroll.Width - 2 * PageGap - Shadow;

        if (pageWidthInches <= 0 || width <= 0) {
            return 96;
        }

        return Math.Max(1, (int) (width / pageWidthInches));
    }

    public void Reset() {
        m_canvas        = null;
        m_scroll.Value  = 0;
        LayoutScroll();
        Invalidate();
    }

    /// <summary>
    /// Called from Canvas.ToPreview; the view starts at the top.
    /// </summary>
    internal void ShowCanvas(Canvas canvas) {
        m_canvas        = canvas;
        m_scroll.Value  = 0;
        LayoutScroll();
        Invalidate();
    }

    // page i's rectangle in pixels, scrolled
    private Rectangle PageBounds(int page) {
        // Pages stack at the canvas's DrawResolution, each followed by PageGap; a Letter page at
        // 96 is 816 × 1056 pixels.
        int             res     = m_canvas.DrawResolution;
        int             y       = PageGap - m_scroll.Value;

        for (int i=0; i<page; i++) {
            y += m_canvas.PageSize(i).Height * res / 1440 + PageGap;
        }

        Size            size    = m_canvas.PageSize(page);

        return new Rectangle(PageGap, y, size.Width * res / 1440, size.Height * res / 1440);
    }

    private void LayoutScroll() {
        int             height  = 0;

        if (m_canvas != null && m_canvas.PageCount > 0) {
            Rectangle   last    = PageBounds(m_canvas.PageCount - 1);

            // Adding the scroll value back turns the scrolled bottom into the total content
            // height.
            height = last.Bottom + PageGap + m_scroll.Value;
        }

        m_scroll.Maximum        = Math.Max(0, height - 1);
        m_scroll.LargeChange    = Math.Max(1, ClientSize.Height);
        m_scroll.SmallChange    = 40;
        // The bar is enabled only when the pages are taller than the control; the value is clamped
        // so scrolling stops at the end of the content.
        m_scroll.Enabled        = height > ClientSize.Height;
        m_scroll.Value          = Math.Max(0, Math.Min(m_scroll.Value, height - ClientSize.Height));
    }

    protected override void OnResize(EventArgs e) {
        base.OnResize(e);
        LayoutScroll();
    }

    protected override void OnPaint(PaintEventArgs e) {
        Graphics        g       = e.Graphics;

        g.Clear(DrawPaper ? Color.FloralWhite : BackColor);

        if (m_canvas != null) {
            for (int i=0; i<m_canvas.PageCount; i++) {
                Rectangle   r   = PageBounds(i);

                // Pages outside the repaint area, shadow included, are skipped.
                if (r.Bottom + Shadow < e.ClipRectangle.Top || r.Top > e.ClipRectangle.Bottom) {
                    continue;
                }

                if (DrawShadow) {
                    g.FillRectangle(Brushes.DimGray, r.X + Shadow, r.Y + Shadow, r.Width, r.Height);
                }

                g.FillRectangle(Brushes.White, r);
                g.DrawRectangle(Pens.Gray, r);

                // Moving the origin to the page's corner and clipping to the page lets RenderPage
                // draw in page coordinates without spilling onto neighbours.
                g.TranslateTransform(r.X, r.Y);
                g.SetClip(new Rectangle(Point.Empty, r.Size));
                m_canvas.RenderPage(i, g, m_canvas.DrawResolution);
                g.ResetClip();
                g.ResetTransform();
            }
        }

        if (DrawBorder) {
            ControlPaint.DrawBorder3D(g, ClientRectangle, Border3DStyle.Sunken);
        }
    }

    private String HotSpotAt(Point point) {
        if (m_canvas != null) {
            for (int i=0; i<m_canvas.PageCount; i++) {
                Rectangle   r   = PageBounds(i);

                if (r.Contains(point)) {
                    int     res     = m_canvas.DrawResolution;

                    // Pixels to twips: 48 pixels in at 96 ppi is 720 twips, half an inch.
                    return m_canvas.HotSpotAt(i, new Point((point.X - r.X) * 1440 / res, (point.Y - r.Y) * 1440 / res));
                }
            }
        }

        return String.Empty;
    }

    protected override void OnMouseMove(MouseEventArgs e) {
        base.OnMouseMove(e);
        Cursor = HotSpotAt(e.Location).Length > 0 ? Cursors.Hand : Cursors.Default;
    }

    protected override void OnMouseClick(MouseEventArgs e) {
        base.OnMouseClick(e);
        // Taking focus on click lets this control receive mouse wheel input.
        Focus();

        String          name    = HotSpotAt(e.Location);

        if (name.Length > 0 && HotSpot != null) {
            HotSpot(this, name);
        }
    }

    protected override void OnMouseWheel(MouseEventArgs e) {
        base.OnMouseWheel(e);

        if (m_scroll.Enabled) {
            // Scrolls by the wheel delta in pixels, so one standard notch moves 120, clamped to
            // the highest reachable value.
            m_scroll.Value = Math.Max(0, Math.Min(m_scroll.Value - e.Delta, m_scroll.Maximum - m_scroll.LargeChange + 1));
        }
    }
  }
}
