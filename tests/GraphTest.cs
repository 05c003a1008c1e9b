// GraphTest: the Graph tab
using System;
using System.Windows.Forms;
using Library;
using Xunit;

namespace Tests {
  public class GraphTest
    : FormTest {

    [Fact]
    public void GraphTabDrawsTheChosenGraphFromTheValues() {
        CtrlFloatGraph  view    = Find<CtrlFloatGraph>("PreviewGraph");

        Tab("PageGraph");
        Assert.Equal("AccountValue", view.TheGraph.Name);
        Assert.Equal(view.TheGraph.Description, Find<Label>("LabelGraphText").Text);
        Assert.Equal(101000m, view.TheGraph.Lines[0].Values[0]);
        Assert.Equal(103500m, view.TheGraph.Lines[1].Values[0]);

        Check("RadioGraph2");
        Assert.Equal("TotalIncome", view.TheGraph.Name);
        // Values[44] is the 45th point of the line.
        Assert.Equal(100000m, view.TheGraph.Lines[0].Values[44]);

        Tab("PageOutlay");
        Drop("DropWithType", "Fixed Amount");
        Text("TextWithAmount", "1000");
        // A changed input drops the graph. It is drawn again only when the Graph tab is shown.
        Assert.Null(view.TheGraph);
        Tab("PageGraph");
        Assert.Equal(45000m, view.TheGraph.Lines[1].Values[44]);
    }
  }
}
