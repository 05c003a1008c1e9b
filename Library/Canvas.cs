// Canvas: the output document, pages in twips (1440 per inch) of text, lines, boxes, images and hot spots
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Drawing.Imaging;
using System.Drawing.Printing;
using System.Drawing.Text;
using System.IO;

using PdfSharp.Drawing;
using PdfSharp.Pdf;

namespace Library {
  /// <summary>
  /// HotSpot items are never drawn by RenderPage; they only answer HotSpotAt lookups.
  /// </summary>
  public enum CanvasItemType { Text, Line, Box, Fill, Image, HotSpot }

  /// <summary>
  /// Each page is a list of items in twips, and every Draw and Add method appends to the last page,
  /// so AddPage must come first. RenderPage, PageImage, Print and SavePdf turn the stored items
  /// into pixels, paper or PDF.
  /// </summary>
  public class Canvas {

    /// <summary>
    /// US Letter in twips: 8.5 in × 1440 = 12240 wide, 11 in × 1440 = 15840 tall.
    /// </summary>
    private const int   LetterWidth     = 12240;
    private const int   LetterHeight    = 15840;

    /// <summary>
    /// Which fields matter depends on Type: Text uses the font and alignment fields, Image uses
    /// Picture, and HotSpot keeps its name in Text.
    /// </summary>
    private class CanvasItem {
        public CanvasItemType   Type;
        public Rectangle        Bounds;
        public String           Text;
        public String           FontName;
        public float            FontSize;
        public bool             FontBold;
        public StringAlignment  Align;
        public Image            Picture;
    }

    private class CanvasPage {
        public Size             Size;
        public List<CanvasItem> Items       = new List<CanvasItem>();
    }

    /// <summary>
    /// The list index is the page number taken by PageSize, RenderPage, PageImage and HotSpotAt.
    /// </summary>
    private List<CanvasPage>    m_page          = new List<CanvasPage>();
    private String              m_title         = String.Empty;

    /// <summary>
    /// Pixels per inch that CtrlPreview uses to lay out and render pages.
    /// </summary>
    public int                  DrawResolution  = 96;

    public int PageCount {
        get { return m_page.Count; }
    }

    /// <summary>
    /// Widest page in twips, 0 when there are no pages.
    /// </summary>
    public int PageMaxWidth {
        get {
            int         width   = 0;

            foreach (CanvasPage page in m_page) {
                width = Math.Max(width, page.Size.Width);
            }

            return width;
        }
    }

    public Size PageSize(int page) {
        return m_page[page].Size;
    }

    public void Reset() {
        m_page.Clear();
    }

    /// <summary>
    /// The title names the print job and the PDF; null becomes empty, and the argument-less Reset
    /// keeps the current title.
    /// </summary>
    public void Reset(String title) {
        m_title = title ?? String.Empty;
        Reset();
    }

    public void ToPreview(CtrlPreview preview) {
        preview.ShowCanvas(this);
    }

    // building, on the last page

    public void AddPage() {
        // Every new page starts as portrait Letter; AddPageImage changes the height afterwards.
        m_page.Add(new CanvasPage { Size = new Size(LetterWidth, LetterHeight) });
    }

    public void AddPageImage(Image image) {
        AddPage();
        // Keeps the image's aspect ratio at Letter width: an 800 × 600 image gives 12240 × 600 /
        // 800 = 9180 twips. The long cast keeps the product from overflowing int.
        m_page[m_page.Count - 1].Size = new Size(LetterWidth, (int) ((long) LetterWidth * image.Height / image.Width));
        DrawImage(image, new Rectangle(Point.Empty, m_page[m_page.Count - 1].Size));
    }

    private void Add(CanvasItemType type, Rectangle bounds, String text) {
        m_page[m_page.Count - 1].Items.Add(new CanvasItem { Type = type, Bounds = bounds, Text = text });
    }

    public void DrawText(String text, Rectangle bounds, String fontName, float fontSize, bool fontBold, StringAlignment align) {
        m_page[m_page.Count - 1].Items.Add(new CanvasItem { Type = CanvasItemType.Text, Bounds = bounds, Text = text
            , FontName = fontName, FontSize = fontSize, FontBold = fontBold, Align = align });
    }

    public void DrawLine(int x1, int y1, int x2, int y2) {
        // A line is stored as the rectangle from its start to its end point, so Width and Height
        // may be negative; RenderPage draws from Left/Top to Right/Bottom, which brings back (x1,
        // y1) to (x2, y2).
        Add(CanvasItemType.Line, Rectangle.FromLTRB(x1, y1, x2, y2), null);
    }

    public void DrawBox(Rectangle bounds, bool filled) {
        Add(filled ? CanvasItemType.Fill : CanvasItemType.Box, bounds, null);
    }

    public void DrawImage(Image image, Rectangle bounds) {
        m_page[m_page.Count - 1].Items.Add(new CanvasItem { Type = CanvasItemType.Image, Bounds = bounds, Picture = image });
    }

    public void AddHotSpot(String name, Rectangle bounds) {
        Add(CanvasItemType.HotSpot, bounds, name);
    }

    /// <summary>
    /// Items are searched in the order they were added, so the first hot spot containing the twips
    /// point wins; an empty string means none.
    /// </summary>
    public String HotSpotAt(int page, Point twips) {
        foreach (CanvasItem item in m_page[page].Items) {
            if (item.Type == CanvasItemType.HotSpot && item.Bounds.Contains(twips)) {
                return item.Text;
            }
        }

        return String.Empty;
    }

    // drawing

    public void RenderPage(int page, Graphics g, float pixelPerInch) {
        // Twips to pixels: at 96 pixels per inch, 1440 twips map to 96 pixels.
        float           scale   = pixelPerInch / 1440f;
        // Line width grows with resolution, about 2.08 pixels at 200 ppi, and is never thinner
        // than one pixel.
        float           pen     = Math.Max(1f, pixelPerInch / 96f);

        g.SmoothingMode     = SmoothingMode.AntiAlias;
        g.TextRenderingHint = TextRenderingHint.AntiAlias;

        using (Pen line = new Pen(Color.Black, pen))
        using (StringFormat format = new StringFormat()) {
            foreach (CanvasItem item in m_page[page].Items) {
                RectangleF  r   = new RectangleF(item.Bounds.X * scale, item.Bounds.Y * scale, item.Bounds.Width * scale, item.Bounds.Height * scale);

                switch (item.Type) {
                case CanvasItemType.Text:
                    // the font is sized in world units, so it follows pixelPerInch on any Graphics
                    using (Font font = new Font(item.FontName, item.FontSize * pixelPerInch / 72f, item.FontBold ? FontStyle.Bold : FontStyle.Regular, GraphicsUnit.World)) {
                        // The one StringFormat is shared by all items, so each text item sets its
                        // own alignment before drawing.
                        format.Alignment = item.Align;
                        g.DrawString(item.Text, font, Brushes.Black, r, format);
                    }
                    break;
                case CanvasItemType.Line:
                    g.DrawLine(line, r.Left, r.Top, r.Right, r.Bottom);
                    break;
                case CanvasItemType.Box:
                    g.DrawRectangle(line, r.X, r.Y, r.Width, r.Height);
                    break;
                case CanvasItemType.Fill:
                    g.FillRectangle(Brushes.Gainsboro, r);
                    break;
                case CanvasItemType.Image:
                    g.DrawImage(item.Picture, r);
                    break;
                }
            }
        }
    }

    public Bitmap PageImage(int page, int pixelPerInch) {
        Size            size    = m_page[page].Size;
        // The pixel size truncates: a Letter page at 200 ppi is 12240 × 200 / 1440 = 1700 by 2200
        // pixels.
        Bitmap          image   = new Bitmap(size.Width * pixelPerInch / 1440, size.Height * pixelPerInch / 1440);

        image.SetResolution(pixelPerInch, pixelPerInch);

        using (Graphics g = Graphics.FromImage(image)) {
            // A new bitmap starts transparent, so the page is painted white before the items.
            g.Clear(Color.White);
            RenderPage(page, g, pixelPerInch);
        }

        return image;
    }

    public void Print(PrinterSettings settings) {
        // Page counter shared with the PrintPage handler, which runs once per sheet and advances
        // it.
        int             page        = 0;

        using (PrintDocument document = new PrintDocument()) {
            document.DocumentName       = m_title;
            document.PrinterSettings    = settings;
            document.PrintPage += delegate(object sender, PrintPageEventArgs e) {
                // the page goes as an image (Mono's printer graphics lays out boxed text wrongly); the
                // printer's origin is its printable area, pages are laid out from the paper's edge, in 1/100 inch
                using (Bitmap image = PageImage(page, 200)) {
                    // Twips divided by 14.4 give hundredths of an inch, so Letter width is 12240 /
                    // 14.4 = 850.
                    e.Graphics.DrawImage(image, -e.PageSettings.HardMarginX, -e.PageSettings.HardMarginY
                        , m_page[page].Size.Width / 14.4f, m_page[page].Size.Height / 14.4f);
                }

                page++;
                // More sheets follow until the counter passes the last page.
                e.HasMorePages = page < m_page.Count;
            };

            // An empty canvas is not printed, since the handler reads page 0 on the first sheet.
            if (m_page.Count > 0) {
                document.Print();
            }
        }
    }

    public void SavePdf(String path) {
        using (PdfDocument document = new PdfDocument()) {
            document.Info.Title = m_title;

            for (int i=0; i<m_page.Count; i++) {
                PdfPage         page    = document.AddPage();

                // Twips to points at 20 per point, so Letter becomes 612 × 792 points.
                page.Width  = XUnit.FromPoint(m_page[i].Size.Width  / 20.0);
                page.Height = XUnit.FromPoint(m_page[i].Size.Height / 20.0);

                // Each page is rasterized at 150 ppi and embedded as a PNG covering the whole PDF
                // page, so the PDF holds no selectable text.
                using (Bitmap image = PageImage(i, 150))
                using (MemoryStream stream = new MemoryStream())
                using (XGraphics g = XGraphics.FromPdfPage(page)) {
                    image.Save(stream, ImageFormat.Png);
                    // Rewinds the stream so XImage reads the PNG from its start.
                    stream.Position = 0;
                    g.DrawImage(XImage.FromStream(stream), 0, 0, page.Width.Point, page.Height.Point);
                }
            }

            document.Save(path);
        }
    }
  }
}
