// InputTest: the start and the input tabs
using System;
using System.Windows.Forms;
using Xunit;

namespace Tests {
  public class InputTest
    : FormTest {

    [Fact]
    public void StartFillsEveryDropDown() {
        Assert.Equal("Traditional Annuity", Form.Text);
        Assert.Equal(9, Find<TabControl>("TabMain").TabCount);

        foreach (String name in new[] { "DropAgentState", "DropClientState", "DropPropState", "DropAgentGroup", "DropProduct"
                                      , "DropPremMode", "DropWithMode", "DropWithType", "DropAnnPeriod", "DropAnnAge"
                                      , "DropAnnYear", "DropRiderAge", "DropRiderYear", "DropRiderItem" }) {
            ComboBox    drop    = Find<ComboBox>(name);

            // More than one item and a selection: every list must be filled and given a default at
            // start.
            Assert.True(drop.Items.Count > 1, name);
            Assert.True(drop.SelectedIndex >= 0, name);
        }
    }

    [Fact]
    public void AgentTabFillsDataPerson() {
        Text("TextAgentNameFirst", "Ann");
        Text("TextAgentNameLast" , "Lee");
        Text("TextAgentPhone"    , "555-0100");
        Drop("DropAgentState"    , "OH");

        // First and last names are joined with a space.
        Assert.Equal("Ann Lee" , Form.DataPerson.GetString("AgentName"));
        Assert.Equal("555-0100", Form.DataPerson.GetString("AgentPhone"));
        Assert.Equal("OH"      , Form.DataPerson.GetString("AgentStateCode"));
    }

    [Fact]
    public void ClientBirthdateSetsAgeAndDescription() {
        Text("TextClientNameFirst", "Bo");
        Check("RadioClientSexFemale");
        Text("TextClientAge", "61");
        Assert.Equal(61, Form.DataPerson.GetInt32("ClientAge"));
        // A typed age alone sets no birthdate.
        Assert.False(Form.DataPerson.TestValue("ClientDOB"));

        Check("CheckClientDOB");
        // The 70th birthday is tomorrow, so the age must be 69, not 70.
        Find<Library.CtrlDate>("DateClientDOB").Value   = DateTime.Today.AddYears(-70).AddDays(1);

        Assert.Equal(69  , Form.DataPerson.GetInt32("ClientAge"));
        // Female is stored as 1.
        Assert.Equal(1   , Form.DataPerson.GetInt32("ClientSex"));
        Assert.Equal("69", Find<TextBox>("TextClientAge").Text);
        Assert.Equal("Bo", Find<Label>("TextRemoteName").Text);
        Assert.Equal("69", Find<Label>("TextRemoteAge").Text);
        Assert.Equal("Female", Find<Label>("TextRemoteSex").Text);
    }

    [Fact]
    public void DescriptionTabSetsState() {
        Drop("DropPropState", "TX");
        Text("TextDescription", "Retirement");

        Assert.Equal("TX"        , Form.DataIn.GetString("PropStateCode"));
        Assert.Equal("Texas"     , Form.DataIn.GetString("PropStateName"));
        Assert.Equal("Retirement", Form.DataIn.GetString("Description"));
    }

    [Fact]
    public void OutlayAndIncomePanelsFollowTheChoices() {
        Tab("PageOutlay");
        Assert.False(Find<Panel>("PanelPremFlexible").Visible);
        Drop("DropProduct", "Flexible Premium Annuity 10");
        Assert.True(Find<Panel>("PanelPremFlexible").Visible);

        Text("TextPremSingle", "25000");
        Find<TextBox>("TextPremSingle").Focus();
        // Moving focus away formats the premium with a thousands separator and two decimals.
        Find<TextBox>("TextPremFlexible").Focus();
        Assert.Equal("25,000.00", Find<TextBox>("TextPremSingle").Text);
        Assert.Equal(25000m, Form.DataIn.GetDecimal("Premium"));

        Check("CheckHasFeeRate");
        Assert.True(Find<Panel>("PanelFeeRate").Enabled);
        Assert.True(Form.DataIn.GetBoolean("HasFeeRate"));

        Tab("PageIncome");
        Check("RadioIncRider");
        Assert.True (Find<Panel>("PanelRider").Visible);
        Assert.False(Find<Panel>("PanelAnn").Visible);
        Assert.False(Find<ComboBox>("DropRiderAge").Enabled);
        Check("RadioRiderOpt1");
        Assert.True(Find<GroupBox>("GroupRiderSpouse").Enabled);
        Assert.Equal("LifeOwnerSpouse", Form.DataIn.GetString("RiderOpt"));

        Check("RadioIncAnn");
        Assert.True(Find<Panel>("PanelAnn").Visible);
        Drop("DropAnnAge", "70");
        // Choosing age 70 sets the years to 15 by itself.
        Assert.Equal("15", Find<ComboBox>("DropAnnYear").Text);
        Drop("DropAnnYear", "20");
        Assert.Equal(75, Form.DataIn.GetInt32("AnnAge"));
        Assert.Equal(2 , Form.DataIn.GetInt32("Income"));
    }
  }
}
