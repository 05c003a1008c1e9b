// PrintAnnDef: the print plug-in drawing the cover, ledger and graph pages of the annuity illustration
using System;
using System.Collections.Generic;
using System.Drawing;

using Library;

namespace PrintAnnDef {
  /// <summary>
  /// Draws the illustration pages on the canvas. ProdPrintLoad.Invoke finds this class by its
  /// public instance Print method. Left and Width make a content band from 720 to 11520 in canvas
  /// units.
  /// </summary>
  public class PrintAnnDef {

    private const String        FontName    = "Microsoft Sans Serif";
    private const int           Left        = 720;
    private const int           Width       = 10800;

    /// <summary>
    /// Set by Print and used by every helper, so no helper may run before Print.
    /// </summary>
    private Canvas              m_canvas;
    private String              m_title;

    public void Print(ProdData profile, ProdData person, ProdData dataIn, ProdData dataOut, ProdData optPrint, Canvas canvas)
    {
        m_canvas        = canvas;
        // Removes the "[SM]" marker from the product name for the title.
        m_title         = profile.GetString("ProdName").Replace("[SM]", String.Empty);

        canvas.Reset(m_title);

        // Each page group prints only when its option is exactly 1, always in the order cover,
        // ledger, graphs.
        if (optPrint.GetInt32("PageCover" ) == 1) {
            PageCover(profile, person, dataIn, dataOut);
        }

        if (optPrint.GetInt32("PageLedger") == 1) {
            PageLedger(person, dataOut);
        }

        if (optPrint.GetInt32("PageGraph" ) == 1) {
            PageGraph(profile, dataOut);
        }
    }

    private void Text(String text, int x, int y, int width, float size, bool bold, StringAlignment align) {
        // The text box is 60 units tall per point, so a 10-point line gets a box 600 tall.
        m_canvas.DrawText(text, new Rectangle(x, y, width, (int) (size * 60)), FontName, size, bold, align);
    }

    private static String Money(decimal value) {
        return "$" + TextForm.SetReal(value, 2);
    }

    private void Head(String subTitle) {
        m_canvas.AddPage();
        Text(m_title,  Left, 720,  Width, 16f, true,  StringAlignment.Center);
        Text(subTitle, Left, 1130, Width, 10f, false, StringAlignment.Center);
    }

    private void Foot() {
        // The page number is read after AddPage, so it is the number of the current page.
        Text("Page " + m_canvas.PageCount, Left, 15000, Width, 8f, false, StringAlignment.Far);
    }

    // a block of lines (the second in bold) with a hot spot round it; returns the y below it
    private int Block(String hotSpot, int x, int y, int width, List<String> line) {
        for (int i=0; i<line.Count; i++) {
            Text(line[i], x, y + i * 280, width, 10f, i == 1, StringAlignment.Near);
        }

        // The hot spot extends 60 units beyond the text on every side.
        m_canvas.AddHotSpot(hotSpot, new Rectangle(x - 60, y - 60, width + 120, line.Count * 280 + 120));

        // Four lines starting at 3000 return 3000 + 4 × 280 + 200 = 4320.
        return y + line.Count * 280 + 200;
    }

    // labelled rows: label and value pairs in two columns
    private int Rows(String hotSpot, int y, params String[] pair) {
        // pair alternates label and value and needs an even length. An empty array still adds a
        // hot spot 120 tall and returns y + 200.
        int             top     = y;

        for (int i=0; i<pair.Length; i+=2) {
            Text(pair[i],     1440, y, 3000, 10f, true,  StringAlignment.Near);
            Text(pair[i + 1], 4440, y, 6360, 10f, false, StringAlignment.Near);
            y += 280;
        }

        m_canvas.AddHotSpot(hotSpot, new Rectangle(1380, top - 60, 9480, y - top + 120));

        return y + 200;
    }

    private void PageCover(ProdData profile, ProdData person, ProdData dataIn, ProdData dataOut) {
        m_canvas.AddPage();
        Text(m_title, 1440, 1440, 9360, 24f, true, StringAlignment.Center);
        Text("Traditional Deferred Annuity Illustration", 1440, 2100, 9360, 12f, false, StringAlignment.Center);

        List<String>    client  = new List<String> { "Prepared for", person.GetString("ClientName")
                                    , "Age " + person.GetInt32("ClientAge") + ", " + (person.GetInt32("ClientSex") == 1 ? "Female" : "Male")
                                    , "Resident of " + person.GetString("ClientStateCode") };
        List<String>    agent   = new List<String> { "Presented by", person.GetString("AgentName")
                                    , person.GetString("AgentAgency"), person.GetString("AgentPhone"), person.GetString("AgentEMail") };

        // Only the agent block's lower edge is used, because the agent list has five lines and the
        // client list four.
        Block("PageClient", 1440, 3000, 4320, client);

        int             y       = Block("PageAgent", 6480, 3000, 4320, agent);

        m_canvas.DrawLine(1440, y, 10800, y);
        y += 300;

        y = Rows("PageDescription", y, "Illustration State", dataIn.GetString("PropStateName"), "Purpose", dataIn.GetString("Description"));
        y = Rows("PageProduct", y, "Product", dataIn.GetString("ProductName"), "Policy Type", dataIn.GetInt32("Type") == 1 ? "Qualified" : "Non-Qualified");

        List<String>    outlay  = new List<String>();

        if (dataIn.GetDecimal("Premium") > 0) {
            outlay.AddRange(new String[] { "Single Premium", Money(dataIn.GetDecimal("Premium")) });
        }

        // Flexible premium shows only when the chosen product's profile flag ProductFlexible(n) is
        // true.
        if (dataIn.GetDecimal("PremFlexible") > 0 && profile.GetBoolean(ProdData.Key("ProductFlexible", dataIn.GetInt32("Product")))) {
            outlay.AddRange(new String[] { "Flexible Premium", Money(dataIn.GetDecimal("PremFlexible")) + " " + dataIn.GetString("PremModeName") });
        }

        if (dataIn.GetInt32("WithType") != 0) {
            // The amount appears only for withdrawal type 1.
            outlay.AddRange(new String[] { "Withdrawal", dataIn.GetString("WithTypeName") + (dataIn.GetInt32("WithType") == 1 ? " " + Money(dataIn.GetDecimal("WithAmount")) : String.Empty) + " " + dataIn.GetString("WithModeName") });
        }

        if (dataIn.GetInt32("HasFeeRate") == 1) {
            outlay.AddRange(new String[] { "Advisory Fee", TextForm.SetReal(dataIn.GetDecimal("FeeRate"), 2) + "%" });
        }

        y = Rows("PageOutlay", y, outlay.ToArray());

        List<String>    income  = new List<String> { "Income", dataIn.GetString("IncomeName") };

        if (dataIn.GetInt32("Income") == 1) {
            income.AddRange(new String[] { "Rider", dataIn.GetString("RiderName") });
        }

        if (dataIn.GetInt32("Income") == 2) {
            // Income 2 lists the settlement age, the value applied, and one income row per option.
            income.AddRange(new String[] { "Settlement Age", dataIn.GetString("AnnAge"), "Value Applied", Money(dataOut.GetDecimal("AnnValue")) });

            for (int i=0; i<dataOut.GetInt32("AnnCount"); i++) {
                // Only the first income row carries the "Monthly Income" label.
                income.AddRange(new String[] { i == 0 ? "Monthly Income" : String.Empty
                    , dataOut.GetString("AnnLabel", i) + ": " + Money(dataOut.GetDecimal("AnnIncome", i)) });
            }
        }

        Rows("PageIncome", y, income.ToArray());

        m_canvas.DrawBox(new Rectangle(1440, 13300, 9360, 1100), true);
        m_canvas.DrawText("Guaranteed values assume the guaranteed minimum interest rate. Illustrated values assume the "
            + "current interest rate stays the same in every year; it is not guaranteed and actual results "
            + "may be more or less favorable. Surrender values are net of surrender charges."
            , new Rectangle(1560, 13420, 9120, 900), FontName, 9f, false, StringAlignment.Near);
    }

    private void PageLedger(ProdData person, ProdData dataOut) {
        // The leading "\n" pushes single-word headings down to the second line of the two-line
        // header.
        String[]        head    = { "\nAge", "\nYear", "Annual\nPremium"
                                  , "Annual\nWithdrawal", "Contract\nValue", "Surrender\nValue", "Death\nBenefit"
                                  , "Annual\nWithdrawal", "Contract\nValue", "Surrender\nValue", "Death\nBenefit" };
        // These keys fill columns 2 to 10. "AP" and the withdrawal keys, which end in "W", print
        // with cents.
        String[]        key     = { "AP", "IW", "IAV", "ISV", "IDB", "GW", "GAV", "GSV", "GDB" };
        // Twelve edges bound eleven columns: two of 594 and nine of 1068. That is 720 + 1188 +
        // 9612 = 11520, which is Left + Width.
        int[]           colX    = new int[12];

        colX[0] = Left;
        for (int c=0; c<11; c++) {
            colX[c + 1] = colX[c] + (c < 2 ? 594 : 1068);
        }

        int             ageStart    = dataOut.GetInt32("AgeStart");
        int             ageStop     = dataOut.GetInt32("AgeStop" );
        // Starting above 14300 makes the first age open a page.
        int             y           = 15840;

        for (int age=ageStart; age<ageStop; age++) {
            // A new page starts once y passes 14300. The previous page gets its footer first.
            if (y > 14300) {
                if (age > ageStart) {
                    Foot();
                }

                Head("Prepared for " + person.GetString("ClientName"));

                // The shaded boxes head columns 3 to 6 as Illustrated and columns 7 to 10 as
                // Guaranteed.
                m_canvas.DrawBox(Rectangle.FromLTRB(colX[3], 1600, colX[7], 1880), true);
                m_canvas.DrawBox(Rectangle.FromLTRB(colX[7], 1600, colX[11], 1880), true);
                Text("Illustrated", colX[3], 1630, colX[7]  - colX[3], 9f, true, StringAlignment.Center);
                Text("Guaranteed",  colX[7], 1630, colX[11] - colX[7], 9f, true, StringAlignment.Center);

                for (int c=0; c<11; c++) {
                    Text(head[c], colX[c], 1960, colX[c + 1] - colX[c], 8f, true, StringAlignment.Center);
                }

                m_canvas.DrawLine(Left, 2420, colX[11], 2420);
                y = 2480;
            }

            int             year    = age - ageStart + 1;

            // Shades alternate five-year bands: years 6–10, 16–20 and so on.
            if ((year - 1) / 5 % 2 == 1) {
                m_canvas.DrawBox(new Rectangle(Left, y - 20, Width, 230), true);
            }

            Text(age.ToString(),  colX[0], y, colX[1] - colX[0], 8f, false, StringAlignment.Center);
            Text(year.ToString(), colX[1], y, colX[2] - colX[1], 8f, false, StringAlignment.Center);

            for (int k=0; k<key.Length; k++) {
                int         digits  = key[k] == "AP" || key[k].EndsWith("W") ? 2 : 0;

                // Values are right-aligned 60 units inside the column's right edge.
                Text(TextForm.SetReal(dataOut.GetDecimal(key[k], age), digits), colX[k + 2], y, colX[k + 3] - colX[k + 2] - 60, 8f, false, StringAlignment.Far);
            }

            y += 230;
        }

        // With no ages, no page was started, so no footer is drawn.
        if (ageStop > ageStart) {
            Foot();
        }
    }

    private void PageGraph(ProdData profile, ProdData dataOut) {
        List<Graph>     graph   = Graph.Load(profile);

        for (int i=0; i<graph.Count; i++) {
            // Two graphs fit on a page: even indexes go at the top (1600) and odd ones lower
            // (8300).
            int             y       = i % 2 == 0 ? 1600 : 8300;

            if (i % 2 == 0) {
                Head("Graphs");
            }

            // At 150 dpi the bitmap is 7.5 by 3.75 inches, the same 2:1 shape as the 10800 by 5400
            // box it is drawn into.
            Bitmap          image   = new Bitmap(1125, 562);

            image.SetResolution(150, 150);
            // Fill must run before Draw to set the ages and values.
            graph[i].Fill(dataOut);

            using (Graphics g = Graphics.FromImage(image))
            using (Font font = new Font(FontName, 18.75f, GraphicsUnit.Pixel)) {
                g.Clear(Color.White);
                g.SmoothingMode = System.Drawing.Drawing2D.SmoothingMode.AntiAlias;
                graph[i].Draw(g, new Rectangle(0, 0, image.Width, image.Height), font);
            }

            m_canvas.DrawImage(image, new Rectangle(Left, y, Width, 5400));
            Text(graph[i].Description, Left, y + 5500, Width, 10f, false, StringAlignment.Center);

            // The footer closes a page after its second graph or after the last graph.
            if (i % 2 == 1 || i == graph.Count - 1) {
                Foot();
            }
        }
    }
  }
}
