// OutputTest: the Preview tab, Print, PDF, New Business Kit and hot spots
using System;
using System.Collections;
using System.Diagnostics;
using System.IO;
using System.Reflection;
using System.Text;
using System.Windows.Forms;
using Library;
using Xunit;

namespace Tests {
  public class OutputTest
    : FormTest {

    private void Names() {
        Text("TextAgentNameFirst" , "Ann");
        Text("TextClientNameFirst", "Bo");
    }

    [Fact]
    public void PreviewShowsThePagesAsked() {
        Names();
        Tab("PagePreview");
        int         all     = Form.TheCanvas.PageCount;
        // At least four pages with every part on, so dropping the cover must leave exactly one
        // fewer.
        Assert.True(all >= 4);
        Assert.True(Find<Button>("PushPrint").Enabled);

        Check("CheckPrintCover", false);
        Assert.Equal(all - 1, Form.TheCanvas.PageCount);

        Check("CheckPrintLedger", false);
        Check("CheckPrintGraph" , false);
        // With no parts left there are no pages, and PDF export is turned off.
        Assert.Equal(0, Form.TheCanvas.PageCount);
        Assert.False(Find<Button>("PushExportPDF").Enabled);
    }

    // the texts on the canvas pages, one a line
    private String CanvasText() {
        // Reads Canvas's private m_page and each item's Text field by reflection. Renaming those
        // fields breaks this only when it runs, with a NullReferenceException.
        BindingFlags    hidden  = BindingFlags.NonPublic | BindingFlags.Instance;
        StringBuilder   text    = new StringBuilder();

        foreach (object page in (IEnumerable) typeof(Canvas).GetField("m_page", hidden).GetValue(Form.TheCanvas)) {
            foreach (object item in (IEnumerable) page.GetType().GetField("Items").GetValue(page)) {
                text.Append(item.GetType().GetField("Text").GetValue(item)).Append('\n');
            }
        }

        return text.ToString();
    }

    [Fact]
    public void CoverShowsTheOutlayIllustrated() {
        Names();
        Check("CheckPrintLedger", false);
        Check("CheckPrintGraph" , false);

        // a flexible premium left from another product and an amount with no withdrawal type
        Text("TextPremFlexible", "500");
        Text("TextWithAmount"  , "5000");
        Tab("PagePreview");
        // A leftover flexible premium, or an amount with no withdrawal type, must not reach the
        // cover.
        Assert.DoesNotContain("Flexible Premium", CanvasText());
        Assert.DoesNotContain("Withdrawal"      , CanvasText());

        // interest only takes no amount
        Tab("PageOutlay");
        Drop("DropWithType", "Interest Only");
        Tab("PagePreview");
        // The newline checks the whole line, so no amount may follow.
        Assert.Contains("Interest Only Annual\n", CanvasText());
    }

    [Fact]
    public void PreviewWithoutANameAsksForIt() {
        String      said    = Modal(() => Tab("PagePreview"), Said);
        Assert.Equal("Please enter the agent's name.", said);
        // A missing name sends the user to the tab and to the field that needs it.
        Assert.Equal("PageAgent", Find<TabControl>("TabMain").SelectedTab.Name);
        Assert.Same(Find<TextBox>("TextAgentNameFirst"), Form.ActiveControl);

        Text("TextAgentNameFirst", "Ann");
        said        = Modal(() => Tab("PagePreview"), Said);
        Assert.Equal("Please enter the client's name.", said);
        Assert.Equal("PageClient", Find<TabControl>("TabMain").SelectedTab.Name);
    }

    [Fact]
    public void ExportPdfWritesThePages() {
        Names();
        Tab("PagePreview");
        // Accept keeps the file name the dialog offers, so the PDF is expected under Quotes, named
        // after the form's title.
        String      path    = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.Personal), "Quotes", "Traditional Annuity.pdf");

        File.Delete(path);
        Modal("PushExportPDF", Accept);
        String      pdf     = File.ReadAllText(path);

        Assert.StartsWith("%PDF", pdf);
        // The PDF's page count must match the canvas.
        Assert.Contains("/Count " + Form.TheCanvas.PageCount, pdf);
        File.Delete(path);
    }

    [Fact]
    public void NewBusinessKitOpensTheUrlWithTheQuote() {
        Names();
        Text("TextClientNameLast", "Day");
        Tab("PagePreview");

        // This works only where the button opens its URL through xdg-open.
        String      url     = Opened(() => Find<Button>("PushUrl").PerformClick());
        // The space between the names is escaped as %20.
        Assert.Contains("client=Bo%20Day", url);
        Assert.Contains("premium=100000", url);
        Assert.Contains("product=Fixed%20Annuity%207", url);
    }

    [Fact]
    public void HotSpotSelectsTheTabThatEditsIt() {
        Names();
        Tab("PagePreview");
        CtrlPreview preview = Find<CtrlPreview>("PreviewPrint");
        String      name    = null;
        // OnMouseClick is protected, so it is called by reflection to click without a real mouse.
        MethodInfo  click   = typeof(Control).GetMethod("OnMouseClick", BindingFlags.NonPublic | BindingFlags.Instance);

        preview.HotSpot += (sender, hotSpot) => name = hotSpot;

        // Steps down a column at a third of the width, 4 pixels at a time, until a hot spot fires.
        for (int y=0; y<preview.Height && name == null; y+=4) {
            click.Invoke(preview, new object[] { new MouseEventArgs(MouseButtons.Left, 1, preview.Width / 3, y, 0) });
        }

        Assert.NotNull(name);
        Assert.Equal(name, Find<TabControl>("TabMain").SelectedTab.Name);
    }

    [Fact]
    public void PrintSendsThePagesToThePrinter() {
        Names();
        Tab("PagePreview");
        String      folder  = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.Personal), "PDF");
        int         before  = Directory.Exists(folder) ? Directory.GetFiles(folder).Length : 0;

        Modal("PushPrint", box => box.Text);

        // the CUPS PDF printer writes the job to ~/PDF
        for (int i=0; i<100 && (!Directory.Exists(folder) || Directory.GetFiles(folder).Length == before); i++) {
            System.Threading.Thread.Sleep(100);
        }

        // Waits up to 100 × 100 ms = 10 s, then expects exactly one new file.
        Assert.Equal(before + 1, Directory.GetFiles(folder).Length);
    }
  }
}
