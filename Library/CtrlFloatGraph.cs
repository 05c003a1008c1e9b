// CtrlFloatGraph: a control that draws TheGraph in its client area on a coloured background
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace Library {
  // CtrlFloatGraph

  public enum GraphXAlign { Left }

  public enum GraphYAlign { Top }

  /// <summary>
  /// Clears to the background colour, then hands the client area, inset by Border, to TheGraph's
  /// Draw together with the control's font.
  /// </summary>
  public class CtrlFloatGraph
    : Control {

    private const int   Border          = 8;

    private Color       m_background    = Color.DarkGray;
    private Graph       m_graph         = null;

    public CtrlFloatGraph() {
        // User paint with double buffering and redraw on resize makes every paint redraw the whole
        // area from an off-screen buffer.
        DoubleBuffered  = true;
        SetStyle(ControlStyles.UserPaint | ControlStyles.AllPaintingInWmPaint | ControlStyles.ResizeRedraw, true);
    }

    [DefaultValue(false)]
    public bool CanRender { get; set; }

    public Color ColorOfBackground {
        get { return m_background; }
        // Invalidating on set makes the next paint use the new colour.
        set { m_background = value; Invalidate(); }
    }

    [Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
    public Graph TheGraph {
        get { return m_graph; }
        // Invalidating on set makes the next paint draw the new graph, or only the background when
        // null.
        set { m_graph = value; Invalidate(); }
    }

    [DefaultValue(GraphXAlign.Left)]
    public GraphXAlign XAlign { get; set; }

    [DefaultValue(GraphYAlign.Top)]
    public GraphYAlign YAlign { get; set; }

    protected override void OnPaint(PaintEventArgs e) {
        e.Graphics.Clear(m_background);

        if (m_graph != null) {
            Rectangle   area    = ClientRectangle;

            // Shrinks the area by Border on each side; a control 16 pixels or less across either
            // way leaves nothing, and Draw is then skipped.
            area.Inflate(-Border, -Border);

            // Left and Top are the only alignments: the graph starts at the top left margin

            if (area.Width > 0 && area.Height > 0) {
                m_graph.Draw(e.Graphics, area, Font);
            }
        }
    }
  }
}
