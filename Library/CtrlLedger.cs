/*
 * Lays out a grid of text cells keyed by one-based column and row, with per-column widths, per-row
 * heights and spans. Heading rows stay fixed at the top and footnote rows at the bottom, while the
 * body between them scrolls. Writing a cell stamps it with the current per-write font and
 * alignment. Every change goes through Changed, which recomputes the scroll bars and repaints
 * unless Suspend calls are outstanding. Positions turns sizes into pixel offsets, and CellRect
 * maps a cell to its on-screen rectangle and band; painting, hit testing, hot tracking and tool
 * tips all build on those two.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;

namespace Library {
  // CtrlLedger: a grid of text cells drawn by its own code, with heading rows and scrolling

  public enum LedgerAutoSelect { None }

  public enum LedgerGridLines { None }

  public class CtrlLedger
    : Control {

    public enum AlignXType { Left, Center, Right }

    public enum AlignYType { Top, Center, Bottom }

    /// <summary>
    /// Spans count the columns and rows a cell covers, never less than 1.
    /// </summary>
    private class Cell {
        public String       Text    = String.Empty;
        public Font         Font;
        public AlignXType   AlignX;
        public int          SpanX   = 1;
        public int          SpanY   = 1;
    }

    /// <summary>
    /// Only written or spanned cells exist; reading a missing one gives an empty string.
    /// </summary>
    private Dictionary<Point, Cell>     m_cell    = new Dictionary<Point, Cell>();
    /// <summary>
    /// Font cache keyed by name, size and bold, so cells with the same format share one Font
    /// object.
    /// </summary>
    private Dictionary<String, Font>    m_font    = new Dictionary<String, Font>();
    /// <summary>
    /// Explicit pixel sizes; a missing entry falls back to ColWidth's and RowHeight's defaults.
    /// </summary>
    private Dictionary<int, int>        m_xSize   = new Dictionary<int, int>();
    private Dictionary<int, int>        m_ySize   = new Dictionary<int, int>();

    private VScrollBar  m_barV      = new VScrollBar();
    private HScrollBar  m_barH      = new HScrollBar();
    private ToolTip     m_tip       = new ToolTip();
    private Timer       m_tipTimer  = new Timer();
    private String      m_tipText   = String.Empty;

    /// <summary>
    /// Highest column and row index reached by any cell or span; they only grow until Reset.
    /// </summary>
    private int         m_xCount    = 0;
    private int         m_yCount    = 0;
    /// <summary>
    /// Depth of nested Suspend calls; while above zero, Changed neither updates the bars nor
    /// repaints.
    /// </summary>
    private int         m_suspend   = 0;
    /// <summary>
    /// Row under the mouse for hot tracking, -1 when none.
    /// </summary>
    private int         m_hotY      = -1;
    private Cell        m_tipCell   = null;

    private float       m_fontSize;

    public CtrlLedger()
    {
        SetStyle(ControlStyles.UserPaint | ControlStyles.AllPaintingInWmPaint
               | ControlStyles.OptimizedDoubleBuffer | ControlStyles.ResizeRedraw, true);
        DoubleBuffered  = true;
        SelectedX       = -1;
        SelectedY       = -1;

        m_barV.Visible  = false;
        m_barH.Visible  = false;
        // The tip shows 500 ms after the mouse reaches a clipped cell; the tick stops the timer so
        // it shows once, 20 pixels below the cursor, for 5 seconds.
        m_tipTimer.Interval  = 500;
        m_tipTimer.Tick     += delegate {
            m_tipTimer.Stop();
            m_tip.Show(m_tipText, this, PointToClient(Cursor.Position + new Size(0, 20)), 5000);
        };
        // Scrolling only changes drawing offsets, so a repaint is enough.
        m_barV.ValueChanged += delegate { Invalidate(); };
        m_barH.ValueChanged += delegate { Invalidate(); };
        Controls.Add(m_barV);
        Controls.Add(m_barH);

        ResetFormat();
    }

    // designer properties

    public LedgerAutoSelect AutoSelect      { get; set; }
    public LedgerGridLines  GridLines       { get; set; }
    public AlignXType       CellAlignX      { get; set; }
    public AlignYType       CellAlignY      { get; set; }
    public int              CellPadX        { get; set; }
    public int              CellPadY        { get; set; }
    public int              FootnoteSize    { get; set; }
    public int              HeadingSize     { get; set; }
    public bool             Effects         { get; set; }
    public bool             HotTracking     { get; set; }
    public bool             TipActive       { get; set; }
    public int              SelectedX       { get; set; }
    public int              SelectedY       { get; set; }
    public bool             UseVisualStyleBackColor { get; set; }

    private bool            m_canScrollH    = false;
    private bool            m_canScrollV    = false;

    public bool CanScrollH {
        get { return m_canScrollH; }
        set { m_canScrollH = value; Changed(); }
    }

    public bool CanScrollV {
        get { return m_canScrollV; }
        set { m_canScrollV = value; Changed(); }
    }

    // per-write format

    public String           FontName        { get; set; }
    public bool             FontBold        { get; set; }

    public int FontSize {
        // The getter truncates to whole points, so an 8.25 pt control font reads back as 8.
        get { return (int) m_fontSize; }
        set { m_fontSize = value; }
    }

    public int YCount {
        get { return m_yCount; }
    }

    // cells

    public String this[int x, int y] {
        get {
            Cell        cell;

            return m_cell.TryGetValue(new Point(x, y), out cell) ? cell.Text : String.Empty;
        }
        // Restamps the cell with the current font and horizontal alignment, so changing FontName,
        // FontSize, FontBold or CellAlignX affects only cells written afterwards.
        set {
            Cell        cell    = GetCell(x, y);

            cell.Text   = value ?? String.Empty;
            cell.Font   = GetFont();
            cell.AlignX = CellAlignX;
            Changed();
        }
    }

    public void SetSpan(int x, int y, int spanX, int spanY)
    {
        Cell            cell    = GetCell(x, y);

        // A cell at (3, 2) spanning 2 × 3 pushes the counts to at least 4 columns and 4 rows.
        cell.SpanX  = Math.Max(1, spanX);
        cell.SpanY  = Math.Max(1, spanY);
        m_xCount    = Math.Max(m_xCount, x + cell.SpanX - 1);
        m_yCount    = Math.Max(m_yCount, y + cell.SpanY - 1);
        Changed();
    }

    public void XSize(int x, int width)
    {
        m_xSize[x] = Math.Max(0, width);
        Changed();
    }

    public void YSize(int y, int height)
    {
        m_ySize[y] = Math.Max(0, height);
        Changed();
    }

    /// <summary>
    /// Measures without applying: the tallest font or unwrapped text among the row's single-row
    /// cells, plus padding above and below; with no such cells, the control font's height plus
    /// padding.
    /// </summary>
    public int YAuto(int y)
    {
        int             height  = 0;

        foreach (KeyValuePair<Point, Cell> pair in m_cell) {
            if (pair.Key.Y == y && pair.Value.SpanY == 1) {
                height = Math.Max(height, pair.Value.Font.Height);
                if (pair.Value.Text.Length > 0) {
                    height = Math.Max(height, (int) Math.Ceiling(Measure(pair.Value).Height));
                }
            }
        }

        return (height > 0 ? height : Font.Height) + CellPadY * 2;
    }

    /// <summary>
    /// HeadingSize is cleared here, but FootnoteSize is kept.
    /// </summary>
    public void Reset()
    {
        m_cell.Clear();
        m_xSize.Clear();
        m_ySize.Clear();
        ClearFonts();
        m_xCount        = 0;
        m_yCount        = 0;
        m_hotY          = -1;
        m_tipCell       = null;
        HeadingSize     = 0;
        m_barV.Value    = 0;
        m_barH.Value    = 0;
        HideTip();
        ResetFormat();
        Changed();
    }

    public void Suspend()
    {
        m_suspend++;
    }

    public void Resume()
    {
        // The count never goes below zero, and Changed refreshes only once it is back at zero.
        m_suspend = Math.Max(0, m_suspend - 1);
        Changed();
    }

    // layout

    private Cell GetCell(int x, int y)
    {
        Point           at      = new Point(x, y);
        Cell            cell;

        if (!m_cell.TryGetValue(at, out cell)) {
            cell            = new Cell();
            cell.Font       = GetFont();
            cell.AlignX     = CellAlignX;
            m_cell[at]      = cell;
            m_xCount        = Math.Max(m_xCount, x);
            m_yCount        = Math.Max(m_yCount, y);
        }

        return cell;
    }

    private Font GetFont()
    {
        // The key holds the exact float size, so 8.25 and 8 give different fonts.
        String          key     = FontName + "|" + m_fontSize + "|" + FontBold;
        Font            font;

        if (!m_font.TryGetValue(key, out font)) {
            font = new Font(FontName, Math.Max(1f, m_fontSize), FontBold ? FontStyle.Bold : FontStyle.Regular);
            m_font[key] = font;
        }

        return font;
    }

    private void ClearFonts()
    {
        foreach (Font font in m_font.Values) {
            font.Dispose();
        }

        m_font.Clear();
    }

    private void ResetFormat()
    {
        FontName    = Font.Name;
        m_fontSize  = Font.SizeInPoints;
        FontBold    = Font.Bold;
    }

    private SizeF Measure(Cell cell)
    {
        // A 1 × 1 bitmap supplies a Graphics for measuring; NoWrap measures the text as a single
        // line.
        using (Bitmap bitmap = new Bitmap(1, 1))
        using (Graphics g = Graphics.FromImage(bitmap))
        using (StringFormat format = new StringFormat(StringFormatFlags.NoWrap)) {
            return g.MeasureString(cell.Text, cell.Font, PointF.Empty, format);
        }
    }

    private int ColWidth(int x)
    {
        int             width;

        return m_xSize.TryGetValue(x, out width) ? width : 80;
    }

    private int RowHeight(int y)
    {
        int             height;

        return m_ySize.TryGetValue(y, out height) ? height : Font.Height + CellPadY * 2;
    }

    private int[] Positions(int count, bool col)
    {
        // For one-based indices, pos[i] is where column or row i starts and pos[count + 1] is the
        // total: widths 80, 100, 80 give 0, 0, 80, 180, 260.
        int[]           pos     = new int[count + 2];

        for (int i=1; i<=count; i++) {
            pos[i + 1] = pos[i] + (col ? ColWidth(i) : RowHeight(i));
        }

        return pos;
    }

    private int HeadRows()
    {
        return Math.Max(0, Math.Min(HeadingSize, m_yCount));
    }

    private int FootRows()
    {
        // Footnotes get at most the rows left after the headings: 10 rows, 2 headings and
        // FootnoteSize 20 give 8.
        return Math.Max(0, Math.Min(FootnoteSize, m_yCount - HeadRows()));
    }

    private void Changed()
    {
        if (m_suspend == 0) {
            UpdateBars();
            Invalidate();
        }
    }

    private void UpdateBars()
    {
        int[]           xPos    = Positions(m_xCount, true);
        int[]           yPos    = Positions(m_yCount, false);
        int             width   = xPos[m_xCount + 1];
        int             height  = yPos[m_yCount + 1];
        // Combined height of heading and footnote rows, which stay in place while the body
        // scrolls.
        int             fixedH  = height - (yPos[m_yCount - FootRows() + 1] - yPos[HeadRows() + 1]);
        bool            needV   = false;
        bool            needH   = false;
        int             viewW   = ClientSize.Width;
        int             viewH   = ClientSize.Height;

        // Two passes, because one bar's space can make the other necessary: the first pass uses
        // the full client size, and the second uses what is left beside the bars it found.
        for (int pass=0; pass<2; pass++) {
            viewW = ClientSize.Width  - (needV ? SystemInformation.VerticalScrollBarWidth   : 0);
            viewH = ClientSize.Height - (needH ? SystemInformation.HorizontalScrollBarHeight : 0);
            needV = m_canScrollV && height > viewH;
            needH = m_canScrollH && width  > viewW;
        }

        viewW = Math.Max(0, ClientSize.Width  - (needV ? SystemInformation.VerticalScrollBarWidth   : 0));
        viewH = Math.Max(0, ClientSize.Height - (needH ? SystemInformation.HorizontalScrollBarHeight : 0));

        // Only the body scrolls: 500 pixels of rows with 60 fixed, in a 300-pixel view, give
        // content 440 over a view of 240.
        SetBar(m_barV, needV, height - fixedH, viewH - fixedH);
        SetBar(m_barH, needH, width, viewW);

        m_barV.Bounds = new Rectangle(viewW, 0, SystemInformation.VerticalScrollBarWidth, viewH);
        m_barH.Bounds = new Rectangle(0, viewH, viewW, SystemInformation.HorizontalScrollBarHeight);
    }

    private void SetBar(ScrollBar bar, bool need, int content, int view)
    {
        // LargeChange stays at least 1 when the view collapses.
        int             large   = Math.Max(1, view);

        if (need && content > large) {
            // Value is clamped before Maximum changes, so it stays valid under both ranges;
            // content - large is the highest value a user can scroll to.
            bar.Value       = Math.Min(bar.Value, content - large);
            bar.Maximum     = content - 1;
            bar.LargeChange = large;
            bar.SmallChange = Font.Height;
            bar.Visible     = true;
        } else {
            bar.Value       = 0;
            bar.Visible     = false;
        }
    }

    private static int Offset(ScrollBar bar)
    {
        // Clamped to the highest reachable value, Maximum - LargeChange + 1; a hidden bar gives no
        // offset.
        return bar.Visible ? Math.Max(0, Math.Min(bar.Value, bar.Maximum - bar.LargeChange + 1)) : 0;
    }

    // Cell rectangle on screen and the band (heading, body, footnote) it is clipped to.
    private Rectangle CellRect(Point at, Cell cell, int[] xPos, int[] yPos, out Rectangle band)
    {
        int             viewW   = m_barV.Visible ? m_barV.Left : ClientSize.Width;
        int             viewH   = m_barH.Visible ? m_barH.Top  : ClientSize.Height;
        int             head    = HeadRows();
        int             foot    = FootRows();
        int             headH   = yPos[head + 1];
        int             bodyH   = yPos[m_yCount - foot + 1] - headH;
        // Footnotes sit at the view's bottom but are kept between the end of the headings and the
        // end of the body. Headings 40, body 440, footnotes 20 and a 300-pixel view put them at
        // 280; with a body of 100 they go to 140.
        int             footTop = Math.Max(headH, Math.Min(headH + bodyH, viewH - (yPos[m_yCount + 1] - headH - bodyH)));
        // Spans are cut off at the last column and row.
        int             x2      = Math.Min(at.X + cell.SpanX, m_xCount + 1);
        int             y2      = Math.Min(at.Y + cell.SpanY, m_yCount + 1);
        int             top     = yPos[at.Y];

        // Heading rows ignore vertical scrolling, footnote rows move to footTop, and body rows
        // shift by the scroll offset.
        if (at.Y <= head) {
            band = new Rectangle(0, 0, viewW, Math.Min(headH, viewH));
        } else if (at.Y > m_yCount - foot) {
            band = new Rectangle(0, footTop, viewW, viewH - footTop);
            top  = top - yPos[m_yCount - foot + 1] + footTop;
        } else {
            band = new Rectangle(0, headH, viewW, footTop - headH);
            top  = top - Offset(m_barV);
        }

        return new Rectangle(xPos[at.X] - Offset(m_barH), top, xPos[x2] - xPos[at.X], yPos[y2] - yPos[at.Y]);
    }

    private Point HitCell(Point mouse, out Rectangle rect)
    {
        int[]           xPos    = Positions(m_xCount, true);
        int[]           yPos    = Positions(m_yCount, false);
        Rectangle       band;

        // Both rectangle and band must contain the point, so a cell scrolled under the headings is
        // not hit.
        foreach (KeyValuePair<Point, Cell> pair in m_cell) {
            rect = CellRect(pair.Key, pair.Value, xPos, yPos, out band);
            if (rect.Contains(mouse) && band.Contains(mouse)) {
                return pair.Key;
            }
        }

        rect = Rectangle.Empty;
        return new Point(-1, -1);
    }

    // drawing

    protected override void OnPaint(PaintEventArgs e)
    {
        Graphics        g       = e.Graphics;
        int[]           xPos    = Positions(m_xCount, true);
        int[]           yPos    = Positions(m_yCount, false);
        Rectangle       band;

        g.Clear(BackColor);

        using (StringFormat format = new StringFormat(StringFormatFlags.NoWrap))
        using (SolidBrush brush = new SolidBrush(ForeColor))
        using (SolidBrush shade = new SolidBrush(Blend(BackColor, Color.Black, 0.12f)))
        using (SolidBrush hot   = new SolidBrush(Blend(BackColor, SystemColors.Highlight, 0.25f))) {
            // AlignXType and AlignYType follow StringAlignment's Near, Center, Far order, so they
            // cast directly.
            format.LineAlignment = (StringAlignment) CellAlignY;

            if (Effects && HeadRows() > 0) {
                // A throwaway cell at (1, 1) is used only to get the heading band.
                CellRect(new Point(1, 1), new Cell(), xPos, yPos, out band);
                g.FillRectangle(shade, band);
            }

            // Any row after the headings, footnotes included, can be hot.
            if (HotTracking && m_hotY > HeadRows() && m_hotY <= m_yCount) {
                Cell        row     = new Cell();

                // A dummy cell spanning every column gives the hot row's rectangle; clipping to it
                // and its band fills just the row's visible part.
                row.SpanX = m_xCount;
                g.SetClip(CellRect(new Point(1, m_hotY), row, xPos, yPos, out band));
                g.IntersectClip(band);
                g.FillRectangle(hot, band);
                g.ResetClip();
            }

            foreach (KeyValuePair<Point, Cell> pair in m_cell) {
                Cell        cell    = pair.Value;
                Rectangle   rect    = CellRect(pair.Key, cell, xPos, yPos, out band);

                // Skips cells with nothing visible in their band or outside the repaint area.
                rect.Intersect(band);
                if (rect.Width <= 0 || rect.Height <= 0 || !rect.IntersectsWith(e.ClipRectangle)) {
                    continue;
                }

                g.SetClip(rect);
                // Intersect altered rect, so the full rectangle is fetched again for text layout
                // while the clip keeps drawing within the visible part.
                rect = CellRect(pair.Key, cell, xPos, yPos, out band);
                rect.Inflate(-CellPadX, -CellPadY);
                format.Alignment = (StringAlignment) cell.AlignX;
                g.DrawString(cell.Text, cell.Font, brush, rect, format);
                g.ResetClip();
            }
        }
    }

    private static Color Blend(Color a, Color b, float f)
    {
        // Alpha is dropped: white mixed toward black at 0.12 gives 255 - 255 × 0.12 ≈ 224 per
        // channel.
        return Color.FromArgb((int) (a.R + (b.R - a.R) * f), (int) (a.G + (b.G - a.G) * f), (int) (a.B + (b.B - a.B) * f));
    }

    // events

    protected override void OnResize(EventArgs e)
    {
        base.OnResize(e);
        Changed();
    }

    protected override void OnFontChanged(EventArgs e)
    {
        // Resets the per-write format before the base raises FontChanged; existing cells keep the
        // fonts they were written with.
        ResetFormat();
        Changed();
        base.OnFontChanged(e);
    }

    protected override void OnMouseMove(MouseEventArgs e)
    {
        base.OnMouseMove(e);

        Rectangle       rect;
        Point           at      = HitCell(e.Location, out rect);
        Cell            cell;

        m_cell.TryGetValue(at, out cell);
        // A miss gives row -1, which clears hot tracking.
        if (HotTracking && at.Y != m_hotY) {
            m_hotY = at.Y;
            Invalidate();
        }

        // Runs only when the mouse reaches a different cell; the tip is offered when the unwrapped
        // text is more than a pixel wider or taller than the padded cell.
        if (TipActive && cell != m_tipCell) {
            m_tipCell = cell;
            SizeF       size    = cell == null ? SizeF.Empty : Measure(cell);
            bool        clipped = size.Width  > rect.Width  - CellPadX * 2 + 1
                               || size.Height > rect.Height - CellPadY * 2 + 1;

            HideTip();
            if (clipped) {
                m_tipText = cell.Text;
                m_tipTimer.Start();
            }
        }
    }

    private void HideTip()
    {
        m_tipTimer.Stop();
        m_tip.Hide(this);
    }

    protected override void OnMouseLeave(EventArgs e)
    {
        base.OnMouseLeave(e);
        // Forgetting the tip cell lets re-entering the same cell offer its tip again.
        m_tipCell = null;
        HideTip();
        if (m_hotY != -1) {
            m_hotY = -1;
            Invalidate();
        }
    }

    protected override void Dispose(bool disposing)
    {
        if (disposing) {
            m_tipTimer.Dispose();
            m_tip.Dispose();
            // Cached fonts belong to this control and are disposed with it.
            ClearFonts();
        }
        base.Dispose(disposing);
    }
  }
}
