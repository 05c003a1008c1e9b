// FindTest: the Outlay tab's Find and View buttons
using System;
using System.Windows.Forms;
using Library;
using Xunit;

namespace Tests {
  public class FindTest
    : FormTest {

    private bool Keeps() {
        // True only when DataOut's ILapse is 0.
        return Form.DataOut.GetInt32("ILapse") == 0;
    }

    private decimal Amount(String name) {
        return TextForm.GetReal(Find<TextBox>(name).Text);
    }

    [Fact]
    public void FindSinglePremiumIsTheSmallestThatLasts() {
        Tab("PageOutlay");
        Drop("DropWithType", "Fixed Amount");

        // Two withdrawals, so the premium found must follow the input rather than be a fixed
        // value.
        foreach (String with in new[] { "5000", "9000" }) {
            Text("TextWithAmount", with);
            Find<Button>("PushFindPremSingle").PerformClick();
            decimal     premium     = Amount("TextPremSingle");

            Tab("PageSummary");
            Assert.True(Keeps());
            Tab("PageOutlay");
            // One cent less must lapse, which makes the premium found the smallest that lasts, to
            // the cent.
            Text("TextPremSingle", (premium - 0.01m).ToString());
            Tab("PageSummary");
            Assert.False(Keeps());
            Tab("PageOutlay");
        }
    }

    [Fact]
    public void FindFlexiblePremiumAndView() {
        Tab("PageProduct");
        Drop("DropProduct", "Flexible Premium Annuity 10");
        Tab("PageOutlay");
        Text("TextPremSingle", "0");
        Drop("DropPremMode", "Monthly");
        Drop("DropWithType", "Fixed Amount");
        Text("TextWithAmount", "100");

        Find<Button>("PushFindPremFlexible").PerformClick();
        decimal     first       = Amount("TextPremFlexible");
        Assert.True(first > 0m && Keeps());

        Text("TextWithAmount", "200");
        Find<Button>("PushFindPremFlexible").PerformClick();
        Assert.True(Amount("TextPremFlexible") > first && Keeps());

        String[]    row     = Modal("PushViewPremFlexible", box => {
            CtrlLedger  grid    = (CtrlLedger) box.Controls[0];
            // Reads the header of column 3, then the age, the year and the premium of the first
            // row, and the row count.
            return new[] { grid[3, 1], grid[1, 2], grid[2, 2], grid[3, 2], grid.YCount.ToString() };
        });

        // In Monthly mode the ledger shows the yearly premium, 12 times the amount found, starting
        // at age 55 in year 1.
        Assert.Equal(new[] { "Premium", "55", "1", TextForm.SetReal(Amount("TextPremFlexible") * 12m, 2), "46" }, row);
    }

    [Fact]
    public void FindWithdrawalIsTheLargestThatLastsAndView() {
        Tab("PageOutlay");

        foreach (String premium in new[] { "100000", "40000" }) {
            Text("TextPremSingle", premium);
            Find<Button>("PushFindWith").PerformClick();
            decimal     with        = Amount("TextWithAmount");

            Assert.Equal("Fixed Amount", Find<ComboBox>("DropWithType").Text);
            Assert.True(Keeps());
            // One cent more must lapse, which makes the withdrawal found the largest that lasts.
            Text("TextWithAmount", (with + 0.01m).ToString());
            Tab("PageSummary");
            Assert.False(Keeps());
            Tab("PageOutlay");
        }

        String      first   = Modal("PushViewWith", box => ((CtrlLedger) box.Controls[0])[3, 2]);
        Assert.Equal(TextForm.SetReal(Amount("TextWithAmount"), 2), first);
    }

    [Fact]
    public void FindWithNothingToSolveSaysSoAndKeepsTheInput() {
        Tab("PageOutlay");
        // With no withdrawal to fund, Find must refuse and leave the default premium of 100,000.00
        // as it was.
        String      said    = Modal("PushFindPremSingle", Said);
        Assert.Contains("nothing to solve", said);
        Assert.Equal("100,000.00", Find<TextBox>("TextPremSingle").Text);

        Text("TextPremSingle", "0");
        // With a zero premium, Find withdrawal asks for one and leaves the amount at 0.00.
        said        = Modal("PushFindWith", Said);
        Assert.Contains("enter a premium", said);
        Assert.Equal("0.00", Find<TextBox>("TextWithAmount").Text);
    }
  }
}
