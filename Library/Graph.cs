// Graph: lines of DataOut values over the illustrated ages, drawn onto any Graphics
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Drawing2D;

namespace Library {
  // Graph

  public class Graph {

    /// <summary>
    /// One plotted series, filled by Fill and drawn by Draw. Key names the indexed DataOut value
    /// read for each age. Only the exact text "1" in the second field of its profile part makes the
    /// series Cumulative, so Fill stores running totals. Label is shown in the legend. Values holds
    /// one entry per age from AgeStart up to, but not including, AgeStop.
    /// </summary>
    public class Line {
        public String       Key         = String.Empty;
        public bool         Cumulative  = false;
        public String       Label       = String.Empty;
        public decimal[]    Values      = new decimal[0];
    }

    /// <summary>
    /// Colors are given by a line's position in Lines, and Draw wraps with n % 5, so a sixth line
    /// reuses the first color.
    /// </summary>
    private static readonly Color[] LineColor = { Color.RoyalBlue, Color.Firebrick, Color.ForestGreen, Color.DarkOrange, Color.DarkViolet };

    public String           Name        = String.Empty;
    public String           Description = String.Empty;
    public List<Line>       Lines       = new List<Line>();
    /// <summary>
    /// AgeStart and AgeStop are set by Fill from DataOut, and Draw plots AgeStop - AgeStart points;
    /// both stay 0 until Fill runs, which makes Draw return after clearing the background.
    /// </summary>
    public int              AgeStart    = 0;
    public int              AgeStop     = 0;

    // GraphLine(i) = "KEY:C:Label;KEY:C:Label", i from 0 to GraphCount - 1

    public static List<Graph> Load(ProdData profile) {
        List<Graph>     list    = new List<Graph>();
        // A missing or unparsable GraphCount reads as 0 and yields an empty list.
        int             count   = profile.GetInt32("GraphCount");

        for (int i=0; i<count; i++) {
            Graph       graph   = new Graph();

            graph.Name          = profile.GetString("GraphName", i);
            graph.Description   = profile.GetString("GraphText", i);

            // RemoveEmptyEntries drops the piece after a trailing ';' and gives no lines at all
            // for an absent GraphLine(i).
            foreach (String part in profile.GetString("GraphLine", i).Split(new char[] { ';' }, StringSplitOptions.RemoveEmptyEntries)) {
                // Each part needs at least two colons for item[1] and item[2]. The limit of 3
                // keeps any further colons inside the label, so "AV:1:Value: total" gives Key
                // "AV", flag "1" and Label "Value: total".
                String[]    item    = part.Split(new char[] { ':' }, 3);

                graph.Lines.Add(new Line { Key = item[0].Trim(), Cumulative = item[1].Trim() == "1", Label = item[2] });
            }

            list.Add(graph);
        }

        return list;
    }

    public void Fill(ProdData dataOut) {
        AgeStart    = dataOut.GetInt32("AgeStart");
        AgeStop     = dataOut.GetInt32("AgeStop" );

        foreach (Line line in Lines) {
            decimal     sum     = 0m;

            // A new array replaces any earlier Values on every call. Math.Max keeps the length at
            // 0 when AgeStop is not above AgeStart.
            line.Values = new decimal[Math.Max(0, AgeStop - AgeStart)];

            for (int age=AgeStart; age<AgeStop; age++) {
                // This reads the key "Key(age)", and an absent age reads as 0.
                decimal value   = dataOut.GetDecimal(line.Key, age);

                // With yearly values 100, 100 and 100, a cumulative line stores 100, 200 and 300,
                // while a plain line stores 100, 100 and 100.
                sum         = line.Cumulative ? sum + value : value;
                line.Values[age - AgeStart] = sum;
            }
        }
    }

    /// <summary>
    /// Fill must run first, because the ages and Values come from it. Draw always paints the bounds
    /// white before any early return.
    /// </summary>
    public void Draw(Graphics g, Rectangle bounds, Font font) {
        g.FillRectangle(Brushes.White, bounds);

        int             count   = AgeStop - AgeStart;

        if (Lines.Count == 0 || count <= 0) {
            return;
        }

        // y scale: about six steps of 1, 2, 2.5 or 5 times a power of ten

        decimal         top     = 0m;
        decimal         bottom  = 0m;

        foreach (Line line in Lines) {
            foreach (decimal value in line.Values) {
                // Because top and bottom start at 0, the y range always includes zero, even when
                // every value is positive or every value is negative.
                top     = Math.Max(top   , value);
                bottom  = Math.Min(bottom, value);
            }
        }

        // Dividing by 6 aims at about six grid steps. The floor of 1 keeps Log10 defined and gives
        // a step of 1 when all values are equal or zero.
        double          raw     = Math.Max(1.0, (double) (top - bottom) / 6.0);
        double          power   = Math.Pow(10.0, Math.Floor(Math.Log10(raw)));
        double          ratio   = raw / power;
        // For example, with top 12,345 and bottom 0, raw is 2057.5, power is 1000 and ratio is
        // 2.0575, so the step rounds up to 2.5 × 1000 = 2500.
        double          step    = power * (ratio <= 1.0 ? 1.0 : ratio <= 2.0 ? 2.0 : ratio <= 2.5 ? 2.5 : ratio <= 5.0 ? 5.0 : 10.0);
        double          yMin    = Math.Floor  ((double) bottom / step) * step;
        // Continuing the example, yMin is 0 and yMax is 5 × 2500 = 12500. Keeping yMax at least
        // one step above yMin makes yCount at least 1 and keeps the divisions by yCount and by
        // yMax - yMin from being zero.
        double          yMax    = Math.Max(yMin + step, Math.Ceiling((double) top / step) * step);
        // Round absorbs floating-point error, so a quotient like 4.9999999 still counts as 5
        // steps.
        int             yCount  = (int) Math.Round((yMax - yMin) / step);

        // layout

        GraphicsState   state   = g.Save();
        float           h       = g.MeasureString("0", font).Height;
        float           pad     = h / 2f;
        float           yWidth  = 0f;
        // The width of a three-digit age sets the right margin and the spacing of the x labels.
        float           xWidth  = g.MeasureString("100", font).Width;

        for (int i=0; i<=yCount; i++) {
            yWidth  = Math.Max(yWidth, g.MeasureString(Amount(yMin + i * step), font).Width);
        }

        // Left margin: pad, the widest y label, pad. Top margin: half a text line, so the top
        // label is not cut. Right margin: half an age label. Bottom margin: a row for the age
        // labels, a row for the legend, and pads between them.
        RectangleF      plot    = RectangleF.FromLTRB(bounds.Left + pad + yWidth + pad, bounds.Top + pad + h / 2f
                                                    , bounds.Right - pad - xWidth / 2f, bounds.Bottom - pad - h - pad - h - pad);

        // When the bounds are too small for the margins, only the white background is drawn.
        if (plot.Width <= 0f || plot.Height <= 0f) {
            return;
        }

        g.SmoothingMode = SmoothingMode.AntiAlias;

        StringFormat    right   = new StringFormat { Alignment = StringAlignment.Far   , LineAlignment = StringAlignment.Center };
        StringFormat    center  = new StringFormat { Alignment = StringAlignment.Center, LineAlignment = StringAlignment.Near   };

        // y grid and labels

        using (Pen grid = new Pen(Color.Gainsboro, 1f)) {
            for (int i=0; i<=yCount; i++) {
                // At i = 0 the line sits at plot.Bottom (yMin); at i = yCount it sits at plot.Top
                // (yMax).
                float   y       = plot.Bottom - plot.Height * i / yCount;

                g.DrawLine(grid, plot.Left, y, plot.Right, y);
                g.DrawString(Amount(yMin + i * step), font, Brushes.Black, plot.Left - pad, y, right);
            }
        }

        // x labels every 5 or 10 years (or more) as fits

        int             xStep   = 5;

        // The label step doubles from 5 to 10, 20 and so on until the labels fit or the step
        // reaches the age count. For example, with 60 ages, 40 units per label and a plot width of
        // 400: step 5 needs 13 × 40 = 520, step 10 needs 7 × 40 = 280, which fits.
        while (xStep < count && (count / xStep + 1) * (xWidth + pad) > plot.Width) {
            xStep  *= 2;
        }

        for (int age=AgeStart; age<AgeStop; age++) {
            // Labels fall on ages divisible by xStep, such as 50, 55 and 60, not on AgeStart
            // itself.
            if (age % xStep == 0) {
                float   x       = X(plot, age - AgeStart, count);

                g.DrawLine(Pens.Black, x, plot.Bottom, x, plot.Bottom + pad / 2f);
                g.DrawString(age.ToString(), font, Brushes.Black, x, plot.Bottom + pad / 2f, center);
            }
        }

        // axes

        g.DrawLine(Pens.Black, plot.Left, plot.Top   , plot.Left , plot.Bottom);
        g.DrawLine(Pens.Black, plot.Left, plot.Bottom, plot.Right, plot.Bottom);

        // lines and legend

        float           width   = Math.Max(1.5f, h / 6f);
        float           legend  = 0f;

        foreach (Line line in Lines) {
            // Each legend entry uses a 2h swatch, a pad, the label, and an h gap; the loop at the
            // end advances by the same amount.
            legend += h * 2f + pad + g.MeasureString(line.Label, font).Width + h;
        }

        // Adding h back removes the last entry's trailing gap from the width being centred.
        float           xLegend = bounds.Left + (bounds.Width - legend + h) / 2f;
        float           yLegend = bounds.Bottom - pad - h / 2f;

        for (int n=0; n<Lines.Count; n++) {
            Line        line    = Lines[n];
            PointF[]    point   = new PointF[line.Values.Length];

            for (int i=0; i<point.Length; i++) {
                // A value of yMin maps to plot.Bottom and a value of yMax maps to plot.Top,
                // linearly in between.
                point[i] = new PointF(X(plot, i, count), plot.Bottom - (float) (((double) line.Values[i] - yMin) / (yMax - yMin)) * plot.Height);
            }

            using (Pen pen = new Pen(LineColor[n % LineColor.Length], width)) {
                // DrawLines needs at least two points, so a one-age series appears only in the
                // legend.
                if (point.Length > 1) {
                    g.DrawLines(pen, point);
                }

                g.DrawLine(pen, xLegend, yLegend, xLegend + h * 2f, yLegend);
            }

            g.DrawString(line.Label, font, Brushes.Black, xLegend + h * 2f + pad, yLegend - h / 2f);
            xLegend += h * 2f + pad + g.MeasureString(line.Label, font).Width + h;
        }

        g.Restore(state);
    }

    private static float X(RectangleF plot, int index, int count) {
        // Index 0 is at the left edge and index count - 1 at the right edge. A single age is
        // centred.
        return count > 1 ? plot.Left + plot.Width * index / (count - 1) : plot.Left + plot.Width / 2f;
    }

    private static String Amount(double value) {
        // The value is rounded to a whole number with group separators, using the current culture.
        return ((decimal) value).ToString("N0");
    }
  }
}
