// FileTest: the File menu, OK, Cancel and closing
using System;
using System.IO;
using System.Windows.Forms;
using Library;
using Xunit;

namespace Tests {
  public class FileTest
    : FormTest {

    /// <summary>
    /// A fresh folder name for each test instance, so each test saves into its own folder under
    /// Personal and never sees another test's quotes.
    /// </summary>
    private String      Folder  = "QuotesTest" + Guid.NewGuid().ToString("N");

    /// <summary>
    /// Quote(String.Empty) gives the test folder itself.
    /// </summary>
    private String Quote(String name) {
        return Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.Personal), Folder, name);
    }

    /// <summary>
    /// Clicks the item in whichever top menu holds it. A name that is in no menu clicks nothing and
    /// raises no error.
    /// </summary>
    private void Menu(String name) {
        foreach (ToolStripMenuItem top in Find<MenuStrip>("MenuMain").Items) {
            if (top.DropDownItems.ContainsKey(name)) {
                top.DropDownItems[name].PerformClick();
            }
        }
    }

    private T MenuModal<T>(String name, Func<Form, T> read, DialogResult answer = DialogResult.OK) {
        return Modal(() => Menu(name), read, answer);
    }

    public FileTest() {
        // Closing makes new forms and sets this again on each of them.
        Form.p_setup.SetString("QuoteFolder", Folder);
    }

    [Fact]
    public void SaveNewOpenBringsBackEveryTab() {
        Text ("TextAgentNameFirst" , "Ann");
        Text ("TextAgentEMail"     , "ann@example.com");
        Drop ("DropAgentGroup"     , "Summit Brokerage");
        Text ("TextClientNameLast" , "Day");
        Check("RadioClientSexFemale");
        Check("CheckClientDOB");
        Find<CtrlDate>("DateClientDOB").Value   = new DateTime(1960, 3, 1);
        Drop ("DropPropState"      , "OH");
        Text ("TextDescription"    , "Income");
        Drop ("DropProduct"        , "Flexible Premium Annuity 10");
        Check("RadioType1");
        Text ("TextPremFlexible"   , "250");
        Drop ("DropPremMode"       , "Monthly");
        Drop ("DropWithType"       , "Interest Only");
        Check("CheckHasFeeRate");
        Text ("TextFeeRate"        , "0.75");
        Check("RadioIncRider");
        Drop ("DropRiderItem"      , "Lifetime Income Rider Plus");
        Check("CheckRiderNow", false);
        Drop ("DropRiderAge"       , "72");
        Check("RadioRiderOpt1");
        Text ("TextSpouseAge"      , "60");
        Text ("TextInsuredName"    , "Cy");
        Check("CheckPrintGraph", false);
        Tab("PageSummary");
        // Taken before saving and compared after reopening, so the reload must give the same
        // ledger figures, not only the same inputs.
        String[]    row     = Row(75);

        // True only if AcceptAs found and clicked a Save or Open button.
        Assert.True(MenuModal("MainFileSave", AcceptAs(Quote("One.xml"))));
        Assert.False(Form.QuoteDirty);
        Menu("MainFileNew");
        // New must reset the inputs to their defaults: an empty agent name and Fixed Annuity 7.
        Assert.Equal(String.Empty, Find<TextBox>("TextAgentNameFirst").Text);
        Assert.Equal("Fixed Annuity 7", Find<ComboBox>("DropProduct").Text);

        Assert.True(MenuModal("MainFileOpen", AcceptAs(Quote("One.xml"))));
        Assert.Equal("ann@example.com"           , Find<TextBox>("TextAgentEMail").Text);
        Assert.Equal("Summit Brokerage"          , Find<ComboBox>("DropAgentGroup").Text);
        Assert.Equal("Day"                       , Find<TextBox>("TextClientNameLast").Text);
        Assert.True (Find<RadioButton>("RadioClientSexFemale").Checked);
        Assert.Equal(new DateTime(1960, 3, 1)    , Find<CtrlDate>("DateClientDOB").Value);
        Assert.Equal("OH"                        , Find<ComboBox>("DropPropState").Text);
        Assert.Equal("Income"                    , Find<TextBox>("TextDescription").Text);
        Assert.Equal("Flexible Premium Annuity 10", Find<ComboBox>("DropProduct").Text);
        Assert.True (Find<RadioButton>("RadioType1").Checked);
        // The premium typed as 250 comes back with two decimals.
        Assert.Equal("250.00"                    , Find<TextBox>("TextPremFlexible").Text);
        Assert.Equal("Monthly"                   , Find<ComboBox>("DropPremMode").Text);
        Assert.Equal("Interest Only"             , Find<ComboBox>("DropWithType").Text);
        Assert.Equal("0.75"                      , Find<TextBox>("TextFeeRate").Text);
        Assert.True (Find<RadioButton>("RadioIncRider").Checked);
        Assert.Equal("Lifetime Income Rider Plus", Find<ComboBox>("DropRiderItem").Text);
        Assert.Equal("72"                        , Find<ComboBox>("DropRiderAge").Text);
        Assert.True (Find<RadioButton>("RadioRiderOpt1").Checked);
        Assert.Equal("60"                        , Find<TextBox>("TextSpouseAge").Text);
        Assert.Equal("Cy"                        , Find<TextBox>("TextInsuredName").Text);
        Assert.False(Find<CheckBox>("CheckPrintGraph").Checked);
        // Loading sets every control, yet the opened quote must not count as changed.
        Assert.False(Form.QuoteDirty);

        Tab("PageSummary");
        Assert.Equal(row, Row(75));
    }

    [Fact]
    public void SaveAsThenSaveWritesTheSameFile() {
        MenuModal("MainFileSaveAs", AcceptAs(Quote("Two.xml")));
        Assert.True(File.Exists(Quote("Two.xml")));

        Text("TextClientNameFirst", "Eve");
        Assert.True(Form.QuoteDirty);
        // This is not wrapped in Modal. Once the quote has a file name, Save must write without a
        // dialog, or the test would block here.
        Menu("MainFileSave");
        Assert.False(Form.QuoteDirty);
        Assert.Contains("Eve", File.ReadAllText(Quote("Two.xml")));
    }

    [Fact]
    public void BackupAndRestoreBringBackTheQuotes() {
        MenuModal("MainFileSaveAs", AcceptAs(Quote("A.xml")));
        Text("TextClientNameFirst", "Flo");
        MenuModal("MainFileSaveAs", AcceptAs(Quote("B.xml")));

        String      zip     = Path.Combine(Path.GetTempPath(), Folder + ".zip");
        MenuModal("MainFileBackup", AcceptAs(zip));
        File.Delete(Quote("A.xml"));
        File.Delete(Quote("B.xml"));

        MenuModal("MainFileRestore", AcceptAs(zip));
        MenuModal("MainFileOpen", AcceptAs(Quote("B.xml")));
        Assert.Equal("Flo", Find<TextBox>("TextClientNameFirst").Text);
        MenuModal("MainFileOpen", AcceptAs(Quote("A.xml")));
        // A.xml was saved before the first name was typed, so it must come back empty.
        Assert.Equal(String.Empty, Find<TextBox>("TextClientNameFirst").Text);
        File.Delete(zip);
    }

    // shows a new form as Program does, acts, reads and answers the dialog that comes

    private String Closing(Action<FormAnnDef.FormAnnDef> change, Action act, Func<Form, String> read, DialogResult answer) {
        // Clearing the flag first lets the old form be disposed without the save question.
        Form.QuoteDirty = false;
        Form.Dispose();
        Form            = Make();
        Form.p_setup.SetString("QuoteFolder", Folder);
        change(Form);

        String      said    = null;
        // first fires once ShowDialog runs its message loop. after then gives the form 500 ms to
        // close before it counts as having stayed.
        Timer       first   = new Timer { Interval = 100 };
        Timer       after   = new Timer { Interval = 500 };

        first.Tick += delegate {
            first.Stop();
            said    = Modal(act, read, answer);
            after.Start();
        };

        // still open after the close was asked for: it stayed
        after.Tick += delegate {
            after.Stop();
            // Clearing the flag lets this forced Close finish without asking again. The Tag tells
            // the test that the first close was refused.
            Form.QuoteDirty     = false;
            Form.Tag            = "stayed";
            Form.Close();
        };

        first.Start();
        Form.ShowDialog();
        // Stops the timer when the form closed before it ticked.
        after.Stop();

        // Null when no modal dialog came, because Modal then returns default(T).
        return said;
    }

    [Fact]
    public void ClosingAsksToKeepUnsavedChanges() {
        Action<FormAnnDef.FormAnnDef>   dirty   = form => Text("TextClientNameFirst", "Gus");

        // With a clean quote, Exit asks nothing and the form closes, so both the text and the Tag
        // stay null.
        Assert.Null(Closing(form => { }, () => Menu("MainFileExit"), Said, DialogResult.OK));
        Assert.Null(Form.Tag);

        // Cancel on the save question keeps the form open.
        Assert.Equal("Save the changes to this quote?", Closing(dirty, () => Menu("MainFileExit"), Said, DialogResult.Cancel));
        Assert.Equal("stayed", Form.Tag);

        Closing(dirty, () => Menu("MainFileExit"), Said, DialogResult.No);
        Assert.Null(Form.Tag);

        // The Cancel button also asks about unsaved changes. Answering No closes with
        // DialogResult.Cancel and writes no file into the quote folder.
        Assert.NotNull(Closing(dirty, () => Find<Button>("PushCancel").PerformClick(), Said, DialogResult.No));
        Assert.Null(Form.Tag);
        Assert.Equal(DialogResult.Cancel, Form.DialogResult);
        Assert.False(Directory.Exists(Quote(String.Empty)) && Directory.GetFiles(Quote(String.Empty)).Length > 0);
    }

    [Fact]
    public void OkAndYesSaveTheQuote() {
        // OK on an unsaved new quote opens the save dialog, which is answered through AcceptAs.
        // The bool comes back as text so that it fits Closing.
        Closing(form => Text("TextClientNameFirst", "Hal"), () => Find<Button>("PushOK").PerformClick()
            , box => AcceptAs(Quote("Quote.xml"))(box).ToString(), DialogResult.OK);
        Assert.Null(Form.Tag);
        Assert.Contains("Hal", File.ReadAllText(Quote("Quote.xml")));

        // Yes on the save question writes back to the file the quote was opened from.
        Closing(form => { form.QuoteOpen(Quote("Quote.xml")); Text("TextClientNameFirst", "Ida"); }
            , () => Menu("MainFileExit"), Said, DialogResult.Yes);
        Assert.Null(Form.Tag);
        Assert.Contains("Ida", File.ReadAllText(Quote("Quote.xml")));
    }
  }
}
