// ViewTest: View > Font Size and the Help menu
using System;
using System.IO;
using System.Reflection;
using System.Windows.Forms;
using Library;
using Xunit;

namespace Tests {
  public class ViewTest
    : FormTest {

    /// <summary>
    /// Menu looks the name up under the top menu, and failing that under the first entry's own
    /// drop-down, so an item one level deeper is found too.
    /// </summary>
    private ToolStripMenuItem Menu(String top, String name) {
        ToolStripMenuItem   item    = (ToolStripMenuItem) Find<MenuStrip>("MenuMain").Items[top];

        return (ToolStripMenuItem) (item.DropDownItems[name] ?? ((ToolStripMenuItem) item.DropDownItems[0]).DropDownItems[name]);
    }

    [Fact]
    public void FontSizesRescaleTheWindowAndTheGrids() {
        String[]    size    = { "MainViewSizeSmallest", "MainViewSmall", "MainViewMedium", "MainViewLarge", "MainViewLargest" };
        // Each factor scales the label's Medium size, which is 1.00 and is checked below.
        float[]     factor  = { 0.80f, 0.90f, 1.00f, 1.15f, 1.30f };
        float       label   = Find<Label>("LabelClientAge").Font.SizeInPoints;

        Assert.True(Menu("MainView", "MainViewMedium").Checked);
        Tab("PageSummary");
        // The value at 55 read at Medium must stay the same at every size.
        String      medium  = Row(55)[5];

        for (int i=0; i<size.Length; i++) {
            Menu("MainView", size[i]).PerformClick();

            Assert.True (Menu("MainView", size[i]).Checked);
            // (i + 1) % 5 wraps to the first size on the last pass, so at most one neighbour is
            // checked each time.
            Assert.False(Menu("MainView", size[(i + 1) % 5]).Checked);
            // Each size is measured against the starting size, not the previous one, to two
            // decimals.
            Assert.Equal(label * factor[i], Find<Label>("LabelClientAge").Font.SizeInPoints, 2);
            // The Summary grid must follow the form's font.
            Assert.Equal(Form.Font.SizeInPoints, Find<CtrlLedger>("GridSummary").Font.SizeInPoints, 2);
            Assert.Equal(medium, Row(55)[5]);
        }

        Tab("PageProduct");
        Assert.Equal("Fixed Annuity 7", Find<CtrlLedger>("GridProduct")[2, 1]);
    }

    [Fact]
    public void HelpOpensItsPagesAndAboutNamesTheProgram() {
        Assert.EndsWith(Path.Combine("Data", "Help.html")    , Opened(() => Menu("MainHelp", "MainHelpContents").PerformClick()));
        Assert.EndsWith(Path.Combine("Data", "Tutorial.html"), Opened(() => Menu("MainHelp", "MainHelpTutorial").PerformClick()));

        // OnKeyDown is not public, so reflection calls it on the form with F1.
        MethodInfo  key     = typeof(Control).GetMethod("OnKeyDown", BindingFlags.NonPublic | BindingFlags.Instance);
        Assert.EndsWith(Path.Combine("Data", "Help.html")    , Opened(() => key.Invoke(Form, new object[] { new KeyEventArgs(Keys.F1) })));

        // About names the program and its version.
        Assert.Equal("Traditional Annuity 1.0.0", Modal(() => Menu("MainHelp", "MainHelpAbout").PerformClick(), Said));
    }
  }
}
