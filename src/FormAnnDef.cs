/*
 * Runs a Windows Forms window that edits an annuity quote, projects its values year by year, and
 * shows them as a product sheet, a summary ledger, a graph and a print preview. Control events
 * pull the controls into the DataPerson and DataIn stores and clear the cached results that depend
 * on what changed. The Do methods rebuild those results lazily, each first asking for the step it
 * rests on: product, then values, then the summary, the graph or the printed output and its
 * preview. The Valid flags record which steps are current, and PushBusy stops events from pulling
 * while data are being pushed back into the controls. Quotes are saved and opened as three
 * serialized ProdData stores.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Diagnostics;
using System.Drawing;
using System.Globalization;
using System.IO;
using System.IO.Compression;
using System.Net;
using System.Text;
using System.Windows.Forms;
using System.Xml.Serialization;

using Library;

namespace FormAnnDef {
  // FormAnnDef

  public partial class FormAnnDef
    : ProdForm {

    // state

    private bool            ValidProduct    = false;
    /// <summary>
    /// ValidProduct and these flags each mark one cached result as current. A Do method rebuilds
    /// its result only while its flag is false, and the matching No method lowers the flag and
    /// clears what depends on it. Values rest on the product; summary, graph choice and output rest
    /// on the values; graph display rests on the graph choice; preview rests on output.
    /// </summary>
    private bool            ValidValue      = false;
    private bool            ValidSummary    = false;
    private bool            ValidGraphMake  = false;
    private bool            ValidGraphShow  = false;
    private bool            ValidOutput     = false;
    private bool            ValidPreview    = false;

    /// <summary>
    /// The graph on the graph tab: the GraphList entry whose name matches the checked radio, or a
    /// fresh Graph when none matches; NoGraphMake puts a fresh one back.
    /// </summary>
    private Graph           TheGraph        = new Graph();
    /// <summary>
    /// Published graphs, loaded from the profile once in the constructor and searched by name in
    /// DoGraphMake.
    /// </summary>
    private List<Graph>     GraphList       = new List<Graph>();

    // true while the data are pushed into the controls, so their events pull nothing
    private bool            PushBusy        = false;

    /// <summary>
    /// Path of the quote file last opened or saved; empty means the quote has no file yet, so
    /// QuoteKeep goes through Save As.
    /// </summary>
    private String          QuoteFile       = String.Empty;

    /// <summary>
    /// Builds the controls, loads the graphs and fills each drop list from the profile's name and
    /// count entries, then applies the stored font size and starts a new quote, which pushes the
    /// default data into the now filled lists.
    /// </summary>
    public FormAnnDef(ProxyMode mode, ProdData setup)
        : base(mode, setup, "AnnDef.xml") {

        InitializeComponent();

        GraphList       = Graph.Load(Profile);

        // Filling the lists can raise their change events; with PushBusy set, those handlers pull
        // nothing from the half-built form.
        PushBusy        = true;

        // Each call fills a list with the profile's name entries 0 to count-1; the three state
        // lists share one set of codes.
        PushList(DropAgentState , "StateCode" , "StateCount" );
        PushList(DropClientState, "StateCode" , "StateCount" );
        PushList(DropPropState  , "StateCode" , "StateCount" );
        PushList(DropAgentGroup , "Broker"    , "BrokerCount");
        PushList(DropProduct    , "ProductName", "ProductCount");
        PushList(DropPremMode   , "ModeName"  , "ModeCount"  );
        PushList(DropWithMode   , "ModeName"  , "ModeCount"  );
        PushList(DropWithType   , "WithType"  , "WithTypeCount");
        PushList(DropAnnPeriod  , "Period"    , "PeriodCount");
        PushList(DropRiderItem  , "RiderName" , "RiderCount" );

        PushBusy        = false;

        FontSizeSet(GetFontSize());
        // QuoteNew has to come after the lists are filled, since it selects list entries by index
        // and by text.
        QuoteNew();
    }

    // view

    private bool DoSummary()
    {
        // Builds the summary ledger once the values are current: four heading rows, then one row
        // per shown year with age, contract year, premium paid, and the illustrated and guaranteed
        // withdrawal, contract, surrender and death amounts. When DoValue fails it returns false
        // and leaves the grid as it is.
        if (!ValidSummary && DoValue()) {
            // Lets pending paint and input messages run before the grid is rebuilt.
            Application.DoEvents();

            StringTable     zLang = GetStringTable();

            // The heading strips the [SM] marker from the product name, as the PDF file name and
            // the about box also do.
            LabelSummaryHead.Text
                = ProdName.Replace("[SM]", String.Empty) + " " + zLang["GridSummaryValues"];

            // Reset clears the previous ledger; Suspend here and the Resume at the end bracket all
            // the cell writes.
            GridSummary.Reset();
            GridSummary.Suspend();

            // Set up control

            GridSummary.CanScrollV      = true;
            GridSummary.CanScrollH      = true;
            GridSummary.HotTracking     = true;
            GridSummary.TipActive       = true;
            GridSummary.CellAlignX      = CtrlLedger.AlignXType.Center;
            GridSummary.FontName        = GridSummary.Font.Name;
            // The font settings are set before the cells they style are written: the group titles
            // use twice the grid's font size, the column headings 1.25 times, and the values the
            // plain size.
            GridSummary.FontSize        = (int) (GridSummary.Font.Size * 2f);
            GridSummary.FontBold        = false;

            // group merge

            GridSummary[ 4, 1] = zLang["GridSummaryIllustrated" ];
            // The illustrated title sits over columns 4 to 7 and the guaranteed one over 8 to 11,
            // matching the value columns filled below.
            GridSummary.SetSpan( 4, 1, 4, 1);
            GridSummary[ 8, 1] = zLang["GridSummaryGuaranteed"  ];
            GridSummary.SetSpan( 8, 1, 4, 1);

            // group headings

            GridSummary.FontName        = GridSummary.Font.Name;
            GridSummary.FontSize        = (int) (GridSummary.Font.Size * 1.25f);
            GridSummary.FontBold        = false;

            // Rows 3 and 4 hold two-line column headings; row 2 stays empty between them and the
            // group titles.
            GridSummary[ 1, 3] = zLang["GridSummaryAt"              ];
            GridSummary[ 1, 4] = zLang["GridSummaryAge"             ];
            GridSummary[ 2, 3] = zLang["GridSummaryContract"        ];
            GridSummary[ 2, 4] = zLang["GridSummaryYear"            ];

            GridSummary[ 3, 3] = zLang["GridSummaryAnnual"          ];
            GridSummary[ 3, 4] = zLang["GridSummaryPremium"         ];

            GridSummary[ 4, 3] = zLang["GridSummaryAnnual"          ];
            GridSummary[ 4, 4] = zLang["GridSummaryWithdrawal"      ];
            GridSummary[ 5, 3] = zLang["GridSummaryContract"        ];
            GridSummary[ 5, 4] = zLang["GridSummaryValue"           ];
            GridSummary[ 6, 3] = zLang["GridSummarySurrender"       ];
            GridSummary[ 6, 4] = zLang["GridSummaryValue"           ];
            GridSummary[ 7, 3] = zLang["GridSummaryDeath"           ];
            GridSummary[ 7, 4] = zLang["GridSummaryBenefit"         ];

            GridSummary[ 8, 3] = zLang["GridSummaryAnnual"          ];
            GridSummary[ 8, 4] = zLang["GridSummaryWithdrawal"      ];
            GridSummary[ 9, 3] = zLang["GridSummaryContract"        ];
            GridSummary[ 9, 4] = zLang["GridSummaryValue"           ];
            GridSummary[10, 3] = zLang["GridSummarySurrender"       ];
            GridSummary[10, 4] = zLang["GridSummaryValue"           ];
            GridSummary[11, 3] = zLang["GridSummaryDeath"           ];
            GridSummary[11, 4] = zLang["GridSummaryBenefit"         ];

            // row size

            GridSummary.HeadingSize     = 4;
            // HeadingSize 4 marks the first four rows as headings, each sized to its contents;
            // data rows start at row 5.
            GridSummary.YSize(1, GridSummary.YAuto(1));
            GridSummary.YSize(2, GridSummary.YAuto(2));
            GridSummary.YSize(3, GridSummary.YAuto(3));
            GridSummary.YSize(4, GridSummary.YAuto(4));

            // set up font

            GridSummary.CellAlignX      = CtrlLedger.AlignXType.Right;
            GridSummary.FontName        = GridSummary.Font.Name;
            GridSummary.FontSize        = (int) (GridSummary.Font.Size * 1.00f);
            GridSummary.FontBold        = false;

            // output values

            int                 ageStart        = DataOut.GetInt32("AgeStart");
            // AgeStart and AgeStop come from DoValue; rows cover ages from AgeStart up to, but not
            // including, AgeStop.
            int                 ageStop         = DataOut.GetInt32("AgeStop" );

            // every year shown up to this many years, default 20

            int                 extraYear       = Profile.GetInt32("Age().Years");

            // A profile value of zero falls back to 20 years shown one by one.
            if (extraYear == 0) {
                extraYear = 20;
            }

            // sum ages

            int[]               sumAge     = { ageStart + 20 - 1
                                             , ageStart + 30 - 1
                                             , 95
                                             };

            // After the first extraYear ages, only the ages in sumAge get a row: the 20th and 30th
            // contract years and age 95. rowCount counts every row written, spacer rows included.
            int                 rowCount        = 0;

            // Example with AgeStart 55, AgeStop 90 and 20 years: ages 55 to 74 fill rows 5 to 24.
            // sumAge holds 74, 84 and 95, so 74 is already shown, 84 gets spacer row 25 and data
            // row 26, and 95 lies past AgeStop and is not reached.
            for (int atAge=ageStart; atAge<ageStop; atAge++) {
                if (atAge < (ageStart + extraYear) || Array.IndexOf(sumAge, atAge) != -1) {
                    // rowCount counts every row written below the headings, including gap rows, so
                    // rowFill always points to the next free row.
                    int             rowFill     = GridSummary.HeadingSize + 1 + rowCount;

                    // fill gap

                    if (atAge >= (ageStart + extraYear)) {
                        // Each age past the year-by-year block gets a thin spacer row above it,
                        // half the font size high, to set it off from the rows before.
                        GridSummary.YSize(rowFill, (int) (GridSummary.Font.Size * 0.50f));
                        rowCount++;
                        rowFill++;
                    }

                    // to display

                    int             toAge       =  atAge;
                    // The contract year counts from 1 at the starting age.
                    int             toContract  = (atAge - ageStart + 1);

                    GridSummary[ 1, rowFill] = toAge.ToString();
                    GridSummary[ 2, rowFill] = toContract.ToString();

                    // Both bases write AP with the same amounts, so a single premium column serves
                    // them.
                    decimal          annualPaid    = DataOut.GetDecimal("AP", atAge);

                    GridSummary[ 3, rowFill] = TextForm.SetReal(annualPaid   ,  2);

                    GridSummary[ 4, rowFill] = TextForm.SetReal(DataOut.GetDecimal("IW" , atAge),  2);
                    GridSummary[ 5, rowFill] = TextForm.SetReal(DataOut.GetDecimal("IAV", atAge),  0);
                    GridSummary[ 6, rowFill] = TextForm.SetReal(DataOut.GetDecimal("ISV", atAge),  0);
                    GridSummary[ 7, rowFill] = TextForm.SetReal(DataOut.GetDecimal("IDB", atAge),  0);

                    GridSummary[ 8, rowFill] = TextForm.SetReal(DataOut.GetDecimal("GW" , atAge),  2);
                    GridSummary[ 9, rowFill] = TextForm.SetReal(DataOut.GetDecimal("GAV", atAge),  0);
                    GridSummary[10, rowFill] = TextForm.SetReal(DataOut.GetDecimal("GSV", atAge),  0);
                    GridSummary[11, rowFill] = TextForm.SetReal(DataOut.GetDecimal("GDB", atAge),  0);

                    GridSummary.YSize(rowFill, GridSummary.YAuto(rowFill));
                    rowCount++;
                }
            }

            // auto size

            float      sizeFactor    = GetFontFactor(GetFontSize());

            // Column widths scale with the font factor; at a factor of 1.5 the age column is 48
            // wide and each value column 120.
            GridSummary.XSize( 1, (int) (  32f * sizeFactor));
            GridSummary.XSize( 2, (int) (  48f * sizeFactor));
            GridSummary.XSize( 3, (int) (  80f * sizeFactor));
            GridSummary.XSize( 4, (int) (  80f * sizeFactor));
            GridSummary.XSize( 5, (int) (  80f * sizeFactor));
            GridSummary.XSize( 6, (int) (  80f * sizeFactor));
            GridSummary.XSize( 7, (int) (  80f * sizeFactor));
            GridSummary.XSize( 8, (int) (  80f * sizeFactor));
            GridSummary.XSize( 9, (int) (  80f * sizeFactor));
            GridSummary.XSize(10, (int) (  80f * sizeFactor));
            GridSummary.XSize(11, (int) (  80f * sizeFactor));

            GridSummary.Resume();

            // Set only after every row is written, so the next call rebuilds unless this one ran
            // to the end.
            ValidSummary = true;
        }

        return ValidSummary;
    }

    /// <summary>
    /// Picks the graph named by the checked radio in the graph group: the published graph with that
    /// name, compared without regard to case, or a new Graph when none matches, and shows its
    /// description. When the name comes back empty, the flag stays false and the method returns
    /// false.
    /// </summary>
    private bool DoGraphMake() {

        if (!ValidGraphMake && DoValue()) {
            QuoteDirty = true;              // must save
            Application.DoEvents();

            // published graph

            String      graphName   = RadioNameTagGet(ControlGraph());

            if (graphName.Length > 0) {
                bool        published   = false;

                foreach (Graph oneGraph in GraphList) {
                    // String.Compare with true ignores case, so a tag of "values" matches a graph
                    // named "Values".
                    if (String.Compare(graphName, oneGraph.Name, true) == 0) {
                        TheGraph   = oneGraph;
                        published   = true;
                        break;
                    }
                }

                // custom graph

                if (!published) {
                    TheGraph    = new Graph();
                }

                LabelGraphText.Text = TheGraph.Description;

                ValidGraphMake      = true;
            }
        }

        return ValidGraphMake;
    }

    /// <summary>
    /// Fills the chosen graph from DataOut and hands it to the preview control; it needs
    /// DoGraphMake, which in turn needs DoValue.
    /// </summary>
    private bool DoGraphShow() {

        if (!ValidGraphShow && DoGraphMake()) {
            Application.DoEvents();

            // permanent graph

            GraphDisplay(TheGraph);

            ValidGraphShow = true;
        }

        return ValidGraphShow;
    }

    /// <summary>
    /// Produces the printable pages. It checks that the agent and client names are present, copies
    /// the page choices, and, when at least one Page option is on, renders into TheCanvas through
    /// the service or through the local print object. A failed check moves to the tab of the
    /// offending control, focuses it and shows the message, and the output stays invalid so the
    /// next call checks again.
    /// </summary>
    private bool DoOutput() {

        if (!ValidOutput && DoValue()) {
            QuoteDirty = true;              // must save
            Application.DoEvents();

            // data output type

            bool            alert    = false;

            // A Validation carries the message plus the tab and control to return to; throwing it
            // stops at the first missing name.
            try {
                StringTable     zLang   = GetStringTable();

                if (DataPerson.GetString("AgentName" ).Length == 0) {
                    throw new Validation(zLang["ValidAgentName" ], TextAgentNameFirst);
                }

                if (DataPerson.GetString("ClientName").Length == 0) {
                    throw new Validation(zLang["ValidClientName"], TextClientNameFirst);
                }

                // Copies the three page check boxes into DataOptPrint before the option list is
                // read below.
                PullDataOptPrint(false);

            }
            catch (Validation fault) {
                // alert skips the render below and leaves ValidOutput false, so DoPreview also
                // returns false.
                alert         = true;
                TabMain.SelectedTab    = fault.FormTab;
                fault.FormControl.Focus();

                string              zValidHeading   = GetStringTable()["ValidHeading"];

                MyMessageBox.Show(this, fault.Message, zValidHeading, MessageBoxButtons.OK
                    , MessageBoxIcon.Exclamation, GetFontFactor(GetFontSize()), GetLangElement());
            }

            // generated output

            if (!alert) {
                // The canvas is cleared even when no page is chosen, so with every page unchecked
                // it holds zero pages and PullDataPreview disables Print and Export.
                TheCanvas.Reset();

                // generate print data

                bool            booPrint    = false;

                // Only keys starting with Page count, and a value of 1 turns that page on, as
                // PullDataOptPrint writes it.
                String[]        optList   = DataOptPrint.ListValue();

                for (int i=0; i<optList.Length; i++) {
                    if (optList[i].StartsWith("Page") && DataOptPrint.GetInt32(optList[i]) == 1) {
                        booPrint         = true;
                        break;
                    }
                }

                if (booPrint) {
                    this.Cursor        = Cursors.WaitCursor;

                    // In service mode the quote stores go to ProdPrintLoad.Service with the
                    // service URL, timeout, gate and key and "JPEG" as the format argument;
                    // otherwise ProdPrintLoad.Invoke gets RPath and the profile's ObjPrint entry.
                    if (p_mode == ProxyMode.Service) {
                        ProdPrintLoad.Service(this, p_setup, ServiceURL, ServiceTimeout, ServiceGate, ServiceKey, ProdIndex, "JPEG", DataPerson, DataIn, DataOut, DataOptPrint, TheCanvas);
                    }
                    else {
                        ProdPrintLoad.Invoke(this.RPath, Profile.GetString("ObjPrint"), Profile, DataPerson, DataIn, DataOut, DataOptPrint, TheCanvas);
                    }

                    this.Cursor        = null;
                }

                // Enables Print and Export PDF only when the render produced at least one page.
                PullDataPreview(false);

                // The output counts as current even with zero pages, so DoPreview goes on to its
                // own step.
                ValidOutput       = true;
            }
        }

        return ValidOutput;
    }

    /// <summary>
    /// Sets the canvas drawing resolution from the page width and paints the output pages into the
    /// preview control; it needs DoOutput and returns false when that fails.
    /// </summary>
    private bool DoPreview()
    {
        if (!ValidPreview && DoOutput()) {

            // correct graphic sized

            int             toPixel     = PreviewPrint.PixelPerInch((Decimal) TheCanvas.PageMaxWidth / 1440);
            // PixelPerInch receives the page width divided by 1440; a width of 12240 gives 8.5.
            // The result depends on the preview control's current size, which is why a resize
            // clears and redraws the preview.
            this.TheCanvas.DrawResolution   = toPixel;

            // paint

            this.Cursor         = Cursors.WaitCursor;
            TheCanvas.ToPreview(PreviewPrint);
            this.Cursor         = null;
            ValidPreview        = true;
        }

        return ValidPreview;
    }

    /// <summary>
    /// Clears from the top of the chain down: a product change invalidates the values and
    /// everything built on them. The quote is marked changed even when nothing was valid.
    /// </summary>
    private void NoProduct() {
        QuoteDirty      = true;             // must save

        if (ValidProduct) {
            ValidProduct    = false;
            NoValue();
        }
    }

    /// <summary>
    /// Drops the values and the three steps that read them: summary, graph choice and output.
    /// </summary>
    private void NoValue() {
        QuoteDirty      = true;             // must save

        if (ValidValue) {
            ValidValue      = false;
            NoSummary();
            NoGraphMake();
            NoOutput();
        }
    }

    /// <summary>
    /// Unlike the other No methods it leaves QuoteDirty as it is; only the grid is cleared.
    /// </summary>
    private void NoSummary() {

        if (ValidSummary) {
            ValidSummary    = false;
            GridSummary.Reset();
        }
    }

    /// <summary>
    /// A fresh Graph replaces the chosen one, so the next DoGraphMake looks the graph up again, and
    /// the shown graph goes through NoGraphShow.
    /// </summary>
    private void NoGraphMake() {
        QuoteDirty      = true;             // must save

        if (ValidGraphMake) {
            ValidGraphMake  = false;
            TheGraph        = new Graph();
            NoGraphShow();
        }
    }

    /// <summary>
    /// GraphDisplay(null) turns rendering off and detaches the graph from the preview control.
    /// </summary>
    private void NoGraphShow() {

        if (ValidGraphShow) {
            ValidGraphShow  = false;
            GraphDisplay(null);
        }
    }

    /// <summary>
    /// Empties the canvas and, through NoPreview, the preview as well.
    /// </summary>
    private void NoOutput() {
        QuoteDirty      = true;             // must save

        if (ValidOutput) {
            ValidOutput     = false;
            TheCanvas.Reset(String.Empty);
            NoPreview();
        }
    }

    private void NoPreview() {

        if (ValidPreview) {
            ValidPreview    = false;
            PreviewPrint.Reset();
        }
    }

    /// <summary>
    /// Fills the $ placeholders of a link template with quote data, each value escaped by
    /// MyUrlEscape.Out. A Replace whose placeholder is absent changes nothing, so a template may
    /// use any subset.
    /// </summary>
    private string UrlSubstitute(string t) {

        t      = t.Replace("$ProductName", MyUrlEscape.Out(DataProduct.GetString("ProductName")));
        t      = t.Replace("$ClientName" , MyUrlEscape.Out(DataPerson .GetString("ClientName" )));

        String[] strSex = {"Male", "Female"};
        // ClientSex 0 picks Male and 1 picks Female, the same coding PullDataPerson writes from
        // the radio buttons.
        String strClientSex  = strSex[DataPerson.GetInt32("ClientSex")];
        t      = t.Replace("$ClientSex"  , MyUrlEscape.Out(strClientSex));

        String strClientDOB = String.Empty;
        // Without a stored birthdate $ClientDOB becomes empty; with one it takes the current
        // culture's short date pattern.
        if (DataPerson.TestValue("ClientDOB")) {
            DateTime dob   = DataPerson.GetDateTime("ClientDOB");
            strClientDOB      = dob.ToString("d");
        }

        t      = t.Replace("$ClientDOB"  , MyUrlEscape.Out(strClientDOB));
        t      = t.Replace("$ClientAge"  , MyUrlEscape.Out(DataPerson .GetInt32("ClientAge").ToString()));

        t      = t.Replace("$StateCode"  , MyUrlEscape.Out(DataIn.GetString("PropStateCode")));
        t      = t.Replace("$StateName"  , MyUrlEscape.Out(DataIn.GetString("PropStateName")));

        String[] strType       = { "No", "Yes" };
        // Type 0 gives No and 1 gives Yes, as PullDataIn sets it from RadioType1.
        String strPolicyType  = strType[DataIn .GetInt32("Type")];
        t      = t.Replace("$PolicyType" , MyUrlEscape.Out(strPolicyType));

        // decimal.ToString formats the premium with the current culture.
        t      = t.Replace("$SinglePremium", MyUrlEscape.Out(DataIn.GetDecimal("Premium").ToString()));
        return t;
    }

    // product and values

    private bool DoProduct() {

        // Copies the chosen product's profile entries, indexed by DataIn's Product, into
        // DataProduct, then lists its features in the two-column product grid with bold labels. It
        // runs only while ValidProduct is false, and DoValue builds on what it copies.
        if (!ValidProduct) {
            StringTable     zLang       = GetStringTable();
            int             index       = DataIn.GetInt32("Product");

            DataProduct.Clear();
            DataProduct.SetInt32 ("Product"     , index);
            DataProduct.SetString("ProductName" , Profile.GetString("ProductName"       , index));
            DataProduct.SetString("Flexible"    , Profile.GetString("ProductFlexible"   , index));
            DataProduct.SetString("RateCurrent" , Profile.GetString("ProductRateCurrent", index));
            DataProduct.SetString("RateGuar"    , Profile.GetString("ProductRateGuar"   , index));
            DataProduct.SetString("Charge"      , Profile.GetString("ProductCharge"     , index));
            DataProduct.SetString("PremMin"     , Profile.GetString("ProductPremMin"    , index));
            DataProduct.SetString("IssueMin"    , Profile.GetString("ProductIssueMin"   , index));
            DataProduct.SetString("IssueMax"    , Profile.GetString("ProductIssueMax"   , index));
            DataProduct.SetString("AgeStop"     , Profile.GetString("ProductAgeStop"    , index));

            // Charge is a comma list of yearly surrender charge percents, one per contract year;
            // with "7,6,5" the sheet shows "7%, 6%, 5% (3 " followed by the localized word for
            // years and ")".
            String[]        charge      = DataProduct.GetString("Charge").Split(',');

            // Each row pairs a localized label with its value; Flexible chooses between the
            // flexible and the single premium wording.
            String[,]       feature     = {
                  { zLang["ProductName"    ], DataProduct.GetString("ProductName") }
                , { zLang["ProductPremium" ], zLang[DataProduct.GetBoolean("Flexible") ? "ProductFlexible" : "ProductSingle"] }
                , { zLang["ProductCurrent" ], TextForm.SetReal(DataProduct.GetDecimal("RateCurrent"), 2) + "%" }
                , { zLang["ProductGuar"    ], TextForm.SetReal(DataProduct.GetDecimal("RateGuar"   ), 2) + "%" }
                , { zLang["ProductCharge"  ], String.Join("%, ", charge) + "% (" + charge.Length + " " + zLang["ProductYears"] + ")" }
                , { zLang["ProductPremMin" ], TextForm.SetReal(DataProduct.GetDecimal("PremMin"), 0) }
                , { zLang["ProductIssue"   ], DataProduct.GetString("IssueMin") + " - " + DataProduct.GetString("IssueMax") }
                , { zLang["ProductMaturity"], DataProduct.GetString("AgeStop") }
            };

            GridProduct.Reset();
            GridProduct.Suspend();
            GridProduct.FontName        = GridProduct.Font.Name;
            GridProduct.FontSize        = (int) GridProduct.Font.Size;

            // Grid rows are 1-based, so feature row 0 goes to grid row 1; the label cell is
            // written bold and the value cell plain.
            for (int row=0; row<feature.GetLength(0); row++) {
                GridProduct.FontBold        = true;
                GridProduct[1, row + 1]     = feature[row, 0];
                GridProduct.FontBold        = false;
                GridProduct[2, row + 1]     = feature[row, 1];
                GridProduct.YSize(row + 1, GridProduct.YAuto(row + 1));
            }

            // Both column widths scale with the font factor, like the summary grid.
            float           sizeFactor  = GetFontFactor(GetFontSize());

            GridProduct.XSize(1, (int) (200f * sizeFactor));
            GridProduct.XSize(2, (int) (320f * sizeFactor));
            GridProduct.Resume();

            ValidProduct    = true;
        }

        return ValidProduct;
    }

    /// <summary>
    /// Projects every age from the client's age to AgeStop - 1 on the illustrated (I, current rate) and
    /// guaranteed (G) bases; for annuitization the ledger ends at the settlement age and the value then
    /// buys the settlement incomes.
    /// </summary>
    private bool DoValue() {

        // AgeStart is the client's age and AgeStop the product's maturity age, cut back to the
        // settlement age when Income is 2. Example: client 55, maturity 95 and settlement age 65
        // give rows for ages 55 to 64, and the settlement step prices incomes at age 65 from the
        // age-64 value.
        if (!ValidValue && DoProduct()) {
            int             ageStart    = DataPerson.GetInt32("ClientAge");
            int             ageStop     = DataProduct.GetInt32("AgeStop");

            if (DataIn.GetInt32("Income") == 2) {
                ageStop     = Math.Min(ageStop, DataIn.GetInt32("AnnAge"));
            }

            // DataOut is cleared first so no rows from a longer earlier projection remain.
            DataOut.Clear();
            DataOut.SetInt32  ("AgeStart", ageStart);
            DataOut.SetInt32  ("AgeStop" , ageStop );
            // Premiums are added before each year's interest is credited, that is, at the
            // beginning of the year.
            DataOut.SetBoolean("BOY"     , true    );

            DoValueBasis("I", DataProduct.GetDecimal("RateCurrent"), ageStart, ageStop);
            DoValueBasis("G", DataProduct.GetDecimal("RateGuar"   ), ageStart, ageStop);

            if (DataIn.GetInt32("Income") == 2) {
                DoValueSettle(ageStart, ageStop);
            }

            ValidValue      = true;
        }

        return ValidValue;
    }

    /// <summary>
    /// Runs one yearly projection at the given rate. It writes AP and the W, AV, SV and DB amounts
    /// for each age under the basis prefix, then basis+Lapse as the first age at which the value
    /// ran out, or 0. Each year it adds the premium, takes the rider fee, takes withdrawals capped
    /// at the value, credits interest, rolls up the benefit base until the rider starts, and
    /// applies that year's surrender charge.
    /// </summary>
    private void DoValueBasis(String basis, decimal ratePercent, int ageStart, int ageStop) {
        decimal         rate        = ratePercent / 100m;
        String[]        charge      = DataProduct.GetString("Charge").Split(',');

        // The flexible premium per year is the modal amount times the profile's ModeTimes for the
        // chosen mode, so 500 with ModeTimes 12 gives 6000; single-premium products add none.
        decimal         premFlex    = DataProduct.GetBoolean("Flexible")
                                    ? DataIn.GetDecimal("PremFlexible") * Profile.GetInt32("ModeTimes", DataIn.GetInt32("PremMode")) : 0m;
        // WithType 1 draws a fixed amount (WithAmount times ModeTimes of WithMode), 2 draws the
        // previous year's interest, and 0 draws nothing beyond the fee.
        int             withType    = DataIn.GetInt32("WithType");
        decimal         withFixed   = withType == 1
                                    ? DataIn.GetDecimal("WithAmount") * Profile.GetInt32("ModeTimes", DataIn.GetInt32("WithMode")) : 0m;
        // When on, the fee is drawn from the value each year as a percent of it, after the premium
        // is added.
        decimal         feeRate     = DataIn.GetBoolean("HasFeeRate") ? DataIn.GetDecimal("FeeRate") / 100m : 0m;

        // rider: lifetime withdrawals from its start age, the fee taken from the value

        bool            rider       = DataIn.GetInt32("Income") == 1;
        int             riderItem   = DataIn.GetInt32("RiderItem");
        // Int32.MaxValue as riderStart means no age matches, so without the rider no lifetime
        // income starts; RiderNow starts it at the first projected age.
        int             riderStart  = !rider ? Int32.MaxValue : DataIn.GetBoolean("RiderNow") ? ageStart : DataIn.GetInt32("RiderAge");
        // The rider fee is a percent of the benefit base, and zero unless the rider is chosen.
        decimal         riderFee    = rider ? Profile.GetDecimal("RiderFee"   , riderItem) / 100m : 0m;
        // The roll-up is read for the chosen rider item even without the rider; the base then
        // still grows, but fee and income stay zero, so nothing uses it.
        decimal         rollUp      = Profile.GetDecimal("RiderRollUp", riderItem) / 100m;

        // value carries the account value between years, interest the last credited interest for
        // WithType 2, benefitBase the rider's base, lifetime the rider's yearly income once
        // started, and lapse the first age with nothing left.
        decimal         value       = 0m;
        decimal         interest    = 0m;
        decimal         benefitBase = 0m;
        decimal         lifetime    = 0m;
        int             lapse       = 0;

        for (int atAge=ageStart; atAge<ageStop; atAge++) {
            int             year        = atAge - ageStart + 1;
            // The single premium is paid in year 1 only, and the flexible premium every year.
            decimal         paid        = (year == 1 ? DataIn.GetDecimal("Premium") : 0m) + premFlex;

            value          += paid;
            // Premiums raise the benefit base one for one, so the base is premiums plus roll-ups.
            benefitBase    += paid;

            // With WithType 2 the first year draws nothing, since interest is still 0.
            decimal         draw        = withType == 2 ? interest : withFixed;

            // Example: a value of 100000 and a fee rate of 1% add 1000.00 to the draw.
            draw           += Math.Round(value * feeRate, 2);

            if (atAge == riderStart) {
                // The income is set once, at the start age, from the base at that moment and the
                // payout percent for the years since AgeStart: a base of 120000 at 5% gives
                // 6000.00 a year from then on.
                lifetime    = Math.Round(benefitBase * RiderPayout(riderItem, atAge - ageStart) / 100m, 2);
            }

            // The rider fee is capped at the value left, so it does not drive the value below
            // zero.
            decimal         fee         = Math.Min(value, Math.Round(benefitBase * riderFee, 2));

            value          -= fee;

            // The amount taken from the value is capped at what is left, so the value stops at
            // zero instead of going negative.
            decimal         withdrawal  = Math.Min(value, draw + lifetime);

            value          -= withdrawal;

            // the rider's lifetime withdrawal goes on after the value is gone

            if (lifetime > 0m) {
                // Example: a value of 3000 against a draw of 0 and an income of 6000 takes 3000
                // from the value but reports 6000.
                withdrawal  = draw + lifetime;
            }

            // lapse keeps the first age at which the value reached zero; later ages leave it as it
            // is.
            if (value <= 0m && lapse == 0) {
                lapse       = atAge;
            }

            // Interest is credited on what remains after fees and withdrawals and rounded to
            // cents: 100000 at 3% gives 3000.00.
            interest        = Math.Round(value * rate, 2);
            value          += interest;

            // The base rolls up only before the rider income starts: 100000 at 5% becomes
            // 105000.00.
            if (atAge < riderStart) {
                benefitBase = Math.Round(benefitBase * (1m + rollUp), 2);
            }

            // Charges apply in contract years 1 to charge.Length, year n using entry n-1; later
            // years have a surrender value equal to the value. Example: 103000 with a 7%
            // first-year charge gives 103000 - 7210.00 = 95790.00. Entries are parsed with the
            // invariant culture, so they use a dot as decimal point.
            decimal         surrender   = year <= charge.Length
                                        ? value - Math.Round(value * Decimal.Parse(charge[year - 1], CultureInfo.InvariantCulture) / 100m, 2) : value;

            DataOut.SetDecimal("AP"          , atAge, paid      );
            DataOut.SetDecimal(basis + "W"   , atAge, withdrawal);
            DataOut.SetDecimal(basis + "AV"  , atAge, value     );
            DataOut.SetDecimal(basis + "SV"  , atAge, surrender );
            DataOut.SetDecimal(basis + "DB"  , atAge, value     );
        }

        DataOut.SetInt32(basis + "Lapse", lapse);
    }

    // payout percentage of the benefit base when the rider income starts after the given years

    private decimal RiderPayout(int riderItem, int years) {
        // RiderOpt is the Tag of the checked rider option radio, as PullDataIn stores it.
        String          option      = DataIn.GetString("RiderOpt");

        // FixedRate ignores age and returns the profile's fixed percent for the rider item.
        if (option == "FixedRate") {
            return Profile.GetDecimal("RiderFixed", riderItem);
        }

        // Otherwise the percent depends on the age reached when income starts: the client's age
        // plus the years waited.
        int             age         = DataPerson.GetInt32("ClientAge") + years;
        decimal         less        = 0m;

        if (option == "LifeOwnerSpouse") {
            // With spouse coverage the younger of the two ages chooses the band, and the spousal
            // reduction comes off the result.
            age         = Math.Min(age, DataIn.GetInt32("SpouseAge") + years);
            less        = Profile.GetDecimal("RiderSpousal", riderItem);
        }

        decimal         payout      = 0m;

        // RiderPayout is a ";" list of "age:percent" bands. The first band sets the percent, and
        // each later band whose age is at or below the attained age replaces it. With
        // "55:4.5;65:5.0;75:5.5", age 70 gives 5.0 and age 50 gives 4.5.
        foreach (String band in Profile.GetString("RiderPayout", riderItem).Split(';')) {
            String[]        item        = band.Split(':');

            if (payout == 0m || Int32.Parse(item[0]) <= age) {
                payout      = Decimal.Parse(item[1], CultureInfo.InvariantCulture);
            }
        }

        // Example: 5.0 with a spousal reduction of 0.5 returns 4.5.
        return payout - less;
    }

    /// <summary>
    /// At the settlement age the illustrated value buys a monthly income, paid at the start of each month,
    /// under each checked option, priced at the guaranteed rate with the Gompertz mortality of the profile.
    /// </summary>
    private void DoValueSettle(int ageStart, int ageStop) {
        // The value at the end of the last projected year, after its interest, is what buys the
        // incomes.
        decimal         value       = DataOut.GetDecimal("IAV", ageStop - 1);
        // The joint life's age moves on by the projected years, so a joint age of 55 with 10 years
        // projected is priced at 65.
        int             ageJoint    = DataIn.GetInt32("JointAge") + ageStop - ageStart;
        int             sexJoint    = DataIn.GetInt32("JointSex");
        int             sex         = DataPerson.GetInt32("ClientSex");
        int             period      = DataIn.GetInt32("AnnPeriod");
        int             count       = 0;

        CheckBox[]      option      = AnnOptionList();

        for (int i=0; i<option.Length; i++) {
            // Only checked options are priced; their results fill AnnLabel and AnnIncome slots 0,
            // 1, 2 and on in option order, and AnnCount holds how many were filled.
            if (!DataIn.GetBoolean(ProdData.Key("AnnOpt", i))) {
                continue;
            }

            double          factor;

            switch (i) {
                // Option 0 is certain only: 12 payments for each year of the period, and age -1
                // turns mortality off.
                case 0  : factor = SettleFactor(12 * period, -1, sex, -1, 0, 0.0);                                  break;
                // Option 1 is certain for the shorter of the period and the whole years of life
                // expectancy at the settlement age.
                case 1  : factor = SettleFactor(12 * Math.Min(period, (int) LifeExpect(ageStop, sex)), -1, sex, -1, 0, 0.0); break;
                // Option 2 is a life income with no certain months.
                case 2  : factor = SettleFactor(0, ageStop, sex, -1, 0, 0.0);                                       break;
                // Options 7 and 8 are joint incomes that pay the survivor half or all of the
                // payment.
                case 7  : factor = SettleFactor(0, ageStop, sex, ageJoint, sexJoint, 0.5);                           break;
                case 8  : factor = SettleFactor(0, ageStop, sex, ageJoint, sexJoint, 1.0);                           break;
                // Options 3 to 6 are life incomes with 60, 120, 180 or 240 months certain; option
                // 3 gives 60 * 1.
                default : factor = SettleFactor(60 * (i - 2), ageStop, sex, -1, 0, 0.0);                             break;
            }

            DataOut.SetString ("AnnLabel" , count, option[i].Text.Replace("&&", "&"));
            // The monthly income is the value divided by the factor and rounded to cents, so
            // 150000 over a factor of 150 gives 1000.00; a factor of 0, as with a period of 0,
            // gives 0. The label turns "&&" back into "&", undoing the mnemonic escape in the
            // check box text.
            DataOut.SetDecimal("AnnIncome", count, factor > 0.0 ? Math.Round(value / (decimal) factor, 2) : 0m);
            count++;
        }

        DataOut.SetInt32  ("AnnCount", count  );
        DataOut.SetDecimal("AnnValue", value  );
        DataOut.SetInt32  ("AnnAge"  , ageStop);
    }

    /// <summary>
    /// The nine annuity option boxes in index order; that index is the option number in the AnnOpt
    /// keys, in DoValueSettle and in PushEnable.
    /// </summary>
    private CheckBox[] AnnOptionList() {
        return new CheckBox[] { CheckAnnOpt0, CheckAnnOpt1, CheckAnnOpt2, CheckAnnOpt3, CheckAnnOpt4
                              , CheckAnnOpt5, CheckAnnOpt6, CheckAnnOpt7, CheckAnnOpt8 };
    }

    private double Survive(int sex, int age, double years) {
        double          b           = (double) Profile.GetDecimal("MortB", sex);
        double          c           = (double) Profile.GetDecimal("MortC", sex);

        // Chance of living from age to age + years under the profile's B and c for the sex: exp(-B
        // / ln c * c^age * (c^years - 1)). It is 1 at 0 years and falls as years grow when B > 0
        // and c > 1.
        return Math.Exp(-b / Math.Log(c) * Math.Pow(c, age) * (Math.Pow(c, years) - 1.0));
    }

    /// <summary>
    /// Adds up the chance of surviving each whole year up to age 120, giving the expected whole
    /// years lived; DoValueSettle truncates the result to an int.
    /// </summary>
    private double LifeExpect(int age, int sex) {
        double          years       = 0.0;

        for (int t=1; t<=120-age; t++) {
            years      += Survive(sex, age, t);
        }

        return years;
    }

    // present value of 1 a month: certain for the first months, then while the life (or, with a
    // joint life, the first life in full and the survivor's share after one dies) lives

    private double SettleFactor(int certain, int age, int sex, int ageJoint, int sexJoint, double survivor) {
        // v is the yearly discount at the guaranteed rate, and v^(k/12) discounts month k; at 3%,
        // month 1 counts 1.03^(-1/12), about 0.99754.
        double          v           = 1.0 / (1.0 + (double) DataProduct.GetDecimal("RateGuar") / 100.0);
        // Without a life (age < 0) the loop runs only the certain months; with one it runs monthly
        // to age 120 of the younger life, so age 65 alone gives 12 * 55 = 660 months.
        int             months      = age < 0 ? certain : 12 * (120 - Math.Min(age, ageJoint < 0 ? age : ageJoint));
        double          factor      = 0.0;

        for (int k=0; k<months; k++) {
            double          live        = 1.0;

            // Inside the certain months each payment counts in full; after them it is weighted by
            // the chance of being alive at month k.
            if (k >= certain && age >= 0) {
                live        = Survive(sex, age, k / 12.0);

                if (ageJoint >= 0) {
                    double      joint       = Survive(sexJoint, ageJoint, k / 12.0);

                    // With a joint life, both alive pays 1 and exactly one alive pays the survivor
                    // share. A share of 1.0 gives the chance that at least one lives; 0.5 adds
                    // half of the one-alive chance to the both-alive chance.
                    live        = live * joint + survivor * (live * (1.0 - joint) + joint * (1.0 - live));
                }
            }

            // Month 0 counts 1 undiscounted, so 2 certain months at 3% give about 1.99754.
            factor     += Math.Pow(v, k / 12.0) * live;
        }

        return factor;
    }

    // graph

    private Control ControlGraph() {
        // The group whose checked radio names the graph for DoGraphMake.
        return GroupGraph;
    }

    /// <summary>
    /// Fills the graph from the current DataOut before attaching it; null turns rendering off and
    /// detaches it.
    /// </summary>
    private void GraphDisplay(Graph graph) {
        if (graph != null) {
            graph.Fill(DataOut);
        }

        PreviewGraph.CanRender  = graph != null;
        PreviewGraph.TheGraph   = graph;
    }

    // output

    private void PullDataOptPrint(bool push) {
        // With push, DataOptPrint sets the three boxes; otherwise the boxes are written back as 1
        // or 0 under their Page keys. The two arrays pair by index.
        CheckBox[]      check       = { CheckPrintCover, CheckPrintLedger, CheckPrintGraph };
        String[]        key         = { "PageCover"    , "PageLedger"    , "PageGraph"     };

        for (int i=0; i<check.Length; i++) {
            if (push) {
                check[i].Checked    = DataOptPrint.GetInt32(key[i]) == 1;
            }
            else {
                DataOptPrint.SetInt32(key[i], check[i].Checked ? 1 : 0);
            }
        }
    }

    private void PullDataPreview(bool push) {
        PushPrint.Enabled       = TheCanvas.PageCount > 0;
        PushExportPDF.Enabled   = TheCanvas.PageCount > 0;
    }

    // quote

    private void QuoteNew() {
        // Starts a new quote. It clears the three stores and sets defaults such as client age 55,
        // a 100000 premium, settlement at 65 with a 10-year period and the life-only option, all
        // three pages on, and the profile's first state code, then pushes it all into the
        // controls.
        DataPerson.Clear();
        DataIn.Clear();
        DataOptPrint.Clear();

        DataPerson.SetInt32  ("ClientAge"     , 55      );
        DataPerson.SetString ("AgentStateCode", Profile.GetString("StateCode", 0));
        DataPerson.SetString ("ClientStateCode", Profile.GetString("StateCode", 0));

        DataIn.SetString ("PropStateCode" , Profile.GetString("StateCode", 0));
        DataIn.SetDecimal("Premium"       , 100000m );
        DataIn.SetDecimal("FeeRate"       , 1m      );
        DataIn.SetInt32  ("AnnAge"        , 65      );
        DataIn.SetInt32  ("AnnPeriod"     , 10      );
        DataIn.SetBoolean(ProdData.Key("AnnOpt", 2), true);
        DataIn.SetInt32  ("JointSex"      , 1       );
        DataIn.SetInt32  ("JointAge"      , 55      );
        DataIn.SetBoolean("RiderNow"      , true    );
        DataIn.SetInt32  ("RiderAge"      , 65      );
        DataIn.SetString ("RiderOpt"      , "LifeOwner");
        DataIn.SetInt32  ("SpouseAge"     , 55      );
        DataIn.SetInt32  ("InsuredAge"    , 55      );

        DataOptPrint.SetInt32("PageCover" , 1);
        DataOptPrint.SetInt32("PageLedger", 1);
        DataOptPrint.SetInt32("PageGraph" , 1);

        // No file yet, so the first save asks for a name.
        QuoteFile       = String.Empty;
        QuotePush();
    }

    private void QuotePush() {
        // Pushes the stores into the controls under PushBusy so no event pulls from a half-pushed
        // form, then pulls once to rebuild derived fields such as joined names and ages, clears
        // every cached result and rebuilds the current tab. QuoteDirty is reset last because the
        // No and Do calls before it set it.
        PushBusy        = true;
        PushDataPerson();
        PushDataIn();
        PushAgeLists();
        PullDataOptPrint(true);
        // The graph choice returns to the first radio; it is not stored in the quote.
        RadioGraph0.Checked     = true;
        PushBusy        = false;

        PullDataPerson();
        PullDataIn();
        NoProduct();
        NoValue();
        TabMain_SelectedIndexChanged(TabMain, EventArgs.Empty);
        QuoteDirty      = false;
    }

    public void QuoteOpen(String path) {
        using (Stream stream = File.OpenRead(path)) {
            // Reads what QuoteSave writes: an XML array of three ProdData stores, in the order
            // person, input, print options. A failed deserialization throws before any store is
            // replaced.
            ProdData[]      quote       = (ProdData[]) new XmlSerializer(typeof(ProdData[])).Deserialize(stream);

            DataPerson      = quote[0];
            DataIn          = quote[1];
            DataOptPrint    = quote[2];
        }

        QuoteFile       = path;
        QuotePush();
    }

    /// <summary>
    /// File.Create overwrites an existing file; the store order has to match QuoteOpen.
    /// </summary>
    private void QuoteSave(String path) {
        using (Stream stream = File.Create(path)) {
            new XmlSerializer(typeof(ProdData[])).Serialize(stream, new ProdData[] { DataPerson, DataIn, DataOptPrint });
        }

        QuoteFile       = path;
        QuoteDirty      = false;
    }

    // pull: controls into the data

    private bool PullDataPerson() {
        // Returns false without touching anything while a push or another pull is running;
        // otherwise it copies the agent and client fields into DataPerson and returns true.
        if (PushBusy) {
            return false;
        }

        // PushBusy is held during the pull because writing the Remote boxes and refilling the age
        // lists below raise events of their own, which must not pull again.
        PushBusy        = true;

        DataPerson.SetString("AgentNameFirst" , TextAgentNameFirst .Text);
        DataPerson.SetString("AgentNameMiddle", TextAgentNameMiddle.Text);
        DataPerson.SetString("AgentNameLast"  , TextAgentNameLast  .Text);
        // AgentName is the non-empty name parts joined by single spaces; DoOutput requires it not
        // to be empty.
        DataPerson.SetString("AgentName"      , NameJoin(TextAgentNameFirst, TextAgentNameMiddle, TextAgentNameLast));
        DataPerson.SetString("AgentAgency"    , TextAgentAgency .Text);
        DataPerson.SetString("AgentAddress"   , TextAgentAddress.Text);
        DataPerson.SetString("AgentCity"      , TextAgentCity   .Text);
        DataPerson.SetString("AgentStateCode" , DropAgentState.Text);
        DataPerson.SetString("AgentZip"       , TextAgentZip    .Text);
        DataPerson.SetString("AgentPhone"     , TextAgentPhone  .Text);
        DataPerson.SetString("AgentEMail"     , TextAgentEMail  .Text);
        DataPerson.SetString("AgentNumber"    , TextAgentNumber .Text);
        DataPerson.SetString("AgentLicense"   , TextAgentLicense.Text);
        DataPerson.SetString("AgentGroup"     , DropAgentGroup  .Text);

        DataPerson.SetString("ClientNameFirst" , TextClientNameFirst .Text);
        DataPerson.SetString("ClientNameMiddle", TextClientNameMiddle.Text);
        DataPerson.SetString("ClientNameLast"  , TextClientNameLast  .Text);
        DataPerson.SetString("ClientName"      , NameJoin(TextClientNameFirst, TextClientNameMiddle, TextClientNameLast));
        DataPerson.SetString("ClientAddress"   , TextClientAddress.Text);
        DataPerson.SetString("ClientCity"      , TextClientCity   .Text);
        DataPerson.SetString("ClientStateCode" , DropClientState.Text);
        DataPerson.SetString("ClientZip"       , TextClientZip    .Text);
        DataPerson.SetInt32 ("ClientSex"       , RadioClientSexFemale.Checked ? 1 : 0);
        // The age lists start at the age after the client's, so they are refilled only when the
        // age actually changed.
        int             ageOld      = DataPerson.GetInt32("ClientAge");

        PullAge(DataPerson, "Client", CheckClientDOB, DateClientDOB, TextClientAge);

        // Copies the client's name, sex label and age into the Remote boxes.
        TextRemoteName.Text     = DataPerson.GetString("ClientName");
        TextRemoteSex .Text     = RadioClientSexFemale.Checked ? RadioClientSexFemale.Text : RadioClientSexMale.Text;
        TextRemoteAge .Text     = DataPerson.GetString("ClientAge");

        if (DataPerson.GetInt32("ClientAge") != ageOld) {
            PushAgeLists();
        }

        PushBusy        = false;

        return true;
    }

    private bool PullDataIn() {
        // Same guard as PullDataPerson: it does nothing and returns false while PushBusy is set.
        if (PushBusy) {
            return false;
        }

        PushBusy        = true;

        DataIn.SetString ("PropStateCode" , DropPropState.Text);
        DataIn.SetString ("PropStateName" , Profile.GetString("StateName", DropPropState.SelectedIndex));
        DataIn.SetString ("Description"   , TextDescription.Text);

        // Product is stored as the list index, which DoProduct uses to pick the profile's product
        // entries.
        DataIn.SetInt32  ("Product"       , DropProduct.SelectedIndex);
        DataIn.SetString ("ProductName"   , DropProduct.Text);

        DataIn.SetInt32  ("Type"          , RadioType1.Checked ? 1 : 0);
        DataIn.SetDecimal("Premium"       , TextForm.GetReal(TextPremSingle  .Text));
        DataIn.SetDecimal("PremFlexible"  , TextForm.GetReal(TextPremFlexible.Text));
        DataIn.SetInt32  ("PremMode"      , DropPremMode.SelectedIndex);
        DataIn.SetString ("PremModeName"  , DropPremMode.Text);
        DataIn.SetInt32  ("WithType"      , DropWithType.SelectedIndex);
        DataIn.SetString ("WithTypeName"  , DropWithType.Text);
        DataIn.SetDecimal("WithAmount"    , TextForm.GetReal(TextWithAmount.Text));
        DataIn.SetInt32  ("WithMode"      , DropWithMode.SelectedIndex);
        DataIn.SetString ("WithModeName"  , DropWithMode.Text);
        DataIn.SetBoolean("HasFeeRate"    , CheckHasFeeRate.Checked);
        DataIn.SetDecimal("FeeRate"       , TextForm.GetReal(TextFeeRate.Text));

        RadioButton     income      = RadioIncRider.Checked ? RadioIncRider : RadioIncAnn.Checked ? RadioIncAnn : RadioIncNone;

        // Income 0 is none, 1 the rider and 2 annuitization; IncomeName keeps the radio's text.
        DataIn.SetInt32  ("Income"        , income == RadioIncRider ? 1 : income == RadioIncAnn ? 2 : 0);
        DataIn.SetString ("IncomeName"    , income.Text);

        // AgeListValue parses the selected entry's age text, or gives 0 when nothing is selected.
        DataIn.SetInt32  ("AnnAge"        , AgeListValue(DropAnnAge));
        // AnnPeriod stores the profile's period value, not the index; PushDataIn finds the entry
        // again by matching that number's text.
        DataIn.SetInt32  ("AnnPeriod"     , Profile.GetInt32("Period", DropAnnPeriod.SelectedIndex));

        CheckBox[]      option      = AnnOptionList();

        // Each option box is stored under its own indexed AnnOpt key.
        for (int i=0; i<option.Length; i++) {
            DataIn.SetBoolean(ProdData.Key("AnnOpt", i), option[i].Checked);
        }

        DataIn.SetBoolean("JointSpouse"   , CheckJointSpouse.Checked);
        DataIn.SetInt32  ("JointSex"      , RadioJointSexFemale.Checked ? 1 : 0);
        PullAge(DataIn, "Joint", CheckJointDOB, DateJointDOB, TextJointAge);

        DataIn.SetInt32  ("RiderItem"     , DropRiderItem.SelectedIndex);
        DataIn.SetString ("RiderName"     , DropRiderItem.Text);
        DataIn.SetBoolean("RiderNow"      , CheckRiderNow.Checked);
        DataIn.SetInt32  ("RiderAge"      , AgeListValue(DropRiderAge));
        DataIn.SetString ("RiderOpt"      , RadioNameTagGet(GroupRiderOption));
        PullAge(DataIn, "Spouse" , CheckSpouseDOB , DateSpouseDOB , TextSpouseAge );
        DataIn.SetString ("InsuredName"   , TextInsuredName.Text);
        PullAge(DataIn, "Insured", CheckInsuredDOB, DateInsuredDOB, TextInsuredAge);

        PushEnable();

        PushBusy        = false;

        return true;
    }

    /// <summary>
    /// Trims each part and skips empty ones, so "A ", "" and " B" give "A B".
    /// </summary>
    private String NameJoin(params TextBox[] part) {
        StringBuilder   name        = new StringBuilder();

        foreach (TextBox one in part) {
            if (one.Text.Trim().Length > 0) {
                name.Append(name.Length > 0 ? " " : String.Empty).Append(one.Text.Trim());
            }
        }

        return name.ToString();
    }

    // a birthdate when its box is checked, and the age from it, else the age typed

    private void PullAge(ProdData data, String who, CheckBox check, CtrlDate date, TextBox age) {
        // With the box checked the date is editable and the age box read-only, since the age is
        // then derived from the date.
        date.Enabled        = check.Checked;
        age .ReadOnly       = check.Checked;

        if (check.Checked) {
            DateTime        today       = DateTime.Today;
            // The age is the difference in years, less one when this year's birthday is still
            // ahead.
            int             years       = today.Year - date.Value.Year;

            if (date.Value > today.AddYears(-years)) {
                years--;
            }

            data.SetDateTime(who + "DOB", date.Value);
            age.Text        = years.ToString();
        }
        else {
            // Without a birthdate any stored one is removed, so PushAge later shows the box
            // unchecked.
            data.Remove(who + "DOB");
        }

        // The age is read back from the box, which now holds the derived or the typed age; the
        // cast to int drops any fraction, so 55.7 gives 55.
        data.SetInt32(who + "Age", (int) TextForm.GetReal(age.Text));
    }

    /// <summary>
    /// Int32.Parse reads the entry text, which PushAgeList fills with whole ages.
    /// </summary>
    private int AgeListValue(ComboBox drop) {
        return drop.SelectedIndex < 0 ? 0 : Int32.Parse(drop.Text);
    }

    // push: the data into the controls

    private void PushList(ComboBox drop, String name, String count) {
        // Cleared first so a refill does not duplicate entries.
        drop.Items.Clear();

        for (int i=0; i<Profile.GetInt32(count); i++) {
            drop.Items.Add(Profile.GetString(name, i));
        }
    }

    private void PushAgeLists() {
        PushAgeList(DropAnnAge  , DropAnnYear  , "AnnAge"  , "AnnAgeMin"  , "AnnAgeMax"  );
        PushAgeList(DropRiderAge, DropRiderYear, "RiderAge", "RiderAgeMin", "RiderAgeMax");
    }

    // the ages from the one after the client's age, and the years to them, kept in step by index

    private void PushAgeList(ComboBox dropAge, ComboBox dropYear, String key, String ageMin, String ageMax) {
        // Example: client 55 with a profile minimum of 50 and maximum of 90 gives ages 56 to 90
        // and years 1 to 35; a stored 65 selects index 9 in both lists, and a stored 0 clamps to
        // 56, index 0.
        int             ageClient   = DataPerson.GetInt32("ClientAge");
        int             ageFirst    = Math.Max(Profile.GetInt32(ageMin), ageClient + 1);
        // ageLast is at least ageFirst, so the lists hold at least one entry even for a client at
        // or past the maximum.
        int             ageLast     = Math.Max(Profile.GetInt32(ageMax), ageFirst);

        dropAge .Items.Clear();
        dropYear.Items.Clear();

        for (int age=ageFirst; age<=ageLast; age++) {
            dropAge .Items.Add(age.ToString());
            dropYear.Items.Add((age - ageClient).ToString());
        }

        int             index       = Math.Min(Math.Max(DataIn.GetInt32(key), ageFirst), ageLast) - ageFirst;

        dropAge .SelectedIndex  = index;
        dropYear.SelectedIndex  = index;
    }

    /// <summary>
    /// Keeps an age list and its years list on the same index. Setting the other list fires its
    /// handler; with PushBusy set, that handler's PushStep and PullData do nothing, so the change
    /// does not bounce back, and the first handler then pulls once.
    /// </summary>
    private void PushStep(ComboBox from, ComboBox to) {
        if (!PushBusy) {
            PushBusy            = true;
            to.SelectedIndex    = from.SelectedIndex;
            PushBusy            = false;
        }
    }

    /// <summary>
    /// Clamps the index into the list, so IndexOf's -1 for an unknown text selects the first entry
    /// and a stored index past the end selects the last.
    /// </summary>
    private void PushDrop(ComboBox drop, int index) {
        drop.SelectedIndex  = Math.Max(0, Math.Min(index, drop.Items.Count - 1));
    }

    /// <summary>
    /// Copies DataPerson into the agent and client controls; QuotePush calls it under PushBusy.
    /// Drop lists are matched by text, and each sex radio is set from its own test.
    /// </summary>
    private void PushDataPerson() {
        TextAgentNameFirst .Text    = DataPerson.GetString("AgentNameFirst" );
        TextAgentNameMiddle.Text    = DataPerson.GetString("AgentNameMiddle");
        TextAgentNameLast  .Text    = DataPerson.GetString("AgentNameLast"  );
        TextAgentAgency    .Text    = DataPerson.GetString("AgentAgency"    );
        TextAgentAddress   .Text    = DataPerson.GetString("AgentAddress"   );
        TextAgentCity      .Text    = DataPerson.GetString("AgentCity"      );
        TextAgentZip       .Text    = DataPerson.GetString("AgentZip"       );
        TextAgentPhone     .Text    = DataPerson.GetString("AgentPhone"     );
        TextAgentEMail     .Text    = DataPerson.GetString("AgentEMail"     );
        TextAgentNumber    .Text    = DataPerson.GetString("AgentNumber"    );
        TextAgentLicense   .Text    = DataPerson.GetString("AgentLicense"   );
        PushDrop(DropAgentState, DropAgentState.Items.IndexOf(DataPerson.GetString("AgentStateCode")));
        PushDrop(DropAgentGroup, DropAgentGroup.Items.IndexOf(DataPerson.GetString("AgentGroup")));

        TextClientNameFirst .Text   = DataPerson.GetString("ClientNameFirst" );
        TextClientNameMiddle.Text   = DataPerson.GetString("ClientNameMiddle");
        TextClientNameLast  .Text   = DataPerson.GetString("ClientNameLast"  );
        TextClientAddress   .Text   = DataPerson.GetString("ClientAddress"   );
        TextClientCity      .Text   = DataPerson.GetString("ClientCity"      );
        TextClientZip       .Text   = DataPerson.GetString("ClientZip"       );
        PushDrop(DropClientState, DropClientState.Items.IndexOf(DataPerson.GetString("ClientStateCode")));
        RadioClientSexFemale.Checked    = DataPerson.GetInt32("ClientSex") == 1;
        RadioClientSexMale  .Checked    = DataPerson.GetInt32("ClientSex") == 0;
        PushAge(DataPerson, "Client", CheckClientDOB, DateClientDOB, TextClientAge);
    }

    /// <summary>
    /// Copies DataIn into the input controls: product, modes, withdrawal type and rider are
    /// selected by index, and the state and period by text.
    /// </summary>
    private void PushDataIn() {
        PushDrop(DropPropState, DropPropState.Items.IndexOf(DataIn.GetString("PropStateCode")));
        TextDescription.Text        = DataIn.GetString("Description");

        PushDrop(DropProduct  , DataIn.GetInt32("Product"));

        RadioType1.Checked          = DataIn.GetInt32("Type") == 1;
        RadioType0.Checked          = DataIn.GetInt32("Type") == 0;
        TextPremSingle  .Text       = TextForm.SetReal(DataIn.GetDecimal("Premium"     ), 2);
        TextPremFlexible.Text       = TextForm.SetReal(DataIn.GetDecimal("PremFlexible"), 2);
        PushDrop(DropPremMode , DataIn.GetInt32("PremMode"));
        PushDrop(DropWithType , DataIn.GetInt32("WithType"));
        TextWithAmount  .Text       = TextForm.SetReal(DataIn.GetDecimal("WithAmount"  ), 2);
        PushDrop(DropWithMode , DataIn.GetInt32("WithMode"));
        CheckHasFeeRate .Checked    = DataIn.GetBoolean("HasFeeRate");
        TextFeeRate     .Text       = TextForm.SetReal(DataIn.GetDecimal("FeeRate"     ), 2);

        RadioIncNone .Checked       = DataIn.GetInt32("Income") == 0;
        RadioIncRider.Checked       = DataIn.GetInt32("Income") == 1;
        RadioIncAnn  .Checked       = DataIn.GetInt32("Income") == 2;

        // The stored period number is turned back into text to find its entry.
        PushDrop(DropAnnPeriod, DropAnnPeriod.Items.IndexOf(DataIn.GetString("AnnPeriod")));

        CheckBox[]      option      = AnnOptionList();

        for (int i=0; i<option.Length; i++) {
            option[i].Checked       = DataIn.GetBoolean(ProdData.Key("AnnOpt", i));
        }

        CheckJointSpouse   .Checked = DataIn.GetBoolean("JointSpouse");
        RadioJointSexFemale.Checked = DataIn.GetInt32("JointSex") == 1;
        RadioJointSexMale  .Checked = DataIn.GetInt32("JointSex") == 0;
        PushAge(DataIn, "Joint", CheckJointDOB, DateJointDOB, TextJointAge);

        PushDrop(DropRiderItem, DataIn.GetInt32("RiderItem"));
        CheckRiderNow.Checked       = DataIn.GetBoolean("RiderNow");

        // Checks the rider option radio whose Tag equals the stored RiderOpt and unchecks the
        // others.
        foreach (RadioButton radio in new RadioButton[] { RadioRiderOpt0, RadioRiderOpt1, RadioRiderOpt2 }) {
            radio.Checked           = (String) radio.Tag == DataIn.GetString("RiderOpt");
        }

        PushAge(DataIn, "Spouse" , CheckSpouseDOB , DateSpouseDOB , TextSpouseAge );
        TextInsuredName.Text        = DataIn.GetString("InsuredName");
        PushAge(DataIn, "Insured", CheckInsuredDOB, DateInsuredDOB, TextInsuredAge);
    }

    private void PushAge(ProdData data, String who, CheckBox check, CtrlDate date, TextBox age) {
        // Mirrors PullAge: the box is checked and the date loaded when a birthdate is stored; the
        // age box shows the stored age either way.
        check.Checked       = data.TestValue(who + "DOB");

        if (check.Checked) {
            date.Value      = data.GetDateTime(who + "DOB");
        }

        age.Text            = data.GetInt32(who + "Age").ToString();
    }

    // the panels shown or enabled as the choices imply

    private void PushEnable() {
        // The flexible premium panel shows only for products whose profile entry marks them
        // flexible.
        PanelPremFlexible.Visible   = Profile.GetBoolean(ProdData.Key("ProductFlexible", DropProduct.SelectedIndex));
        PanelFeeRate     .Enabled   = CheckHasFeeRate.Checked;
        // The amount box is live only for a fixed withdrawal (1), and the mode list for any type
        // but none (0).
        TextWithAmount   .Enabled   = DropWithType.SelectedIndex == 1;
        DropWithMode     .Enabled   = DropWithType.SelectedIndex != 0;
        PanelRider       .Visible   = RadioIncRider.Checked;
        PanelAnn         .Visible   = RadioIncAnn.Checked;
        GroupRiderSpouse .Enabled   = RadioRiderOpt1.Checked;
        DropRiderAge     .Enabled   = !CheckRiderNow.Checked;
        DropRiderYear    .Enabled   = !CheckRiderNow.Checked;
        // The period group matters only to options 0 and 1, which use the period, and the joint
        // group only to the joint options 7 and 8.
        GroupAnnPeriod   .Enabled   = CheckAnnOpt0.Checked || CheckAnnOpt1.Checked;
        GroupAnnJoint    .Enabled   = CheckAnnOpt7.Checked || CheckAnnOpt8.Checked;
    }

    // text formatted on leave

    private void LeaveReal(TextBox text, int digits) {
        // Rewrites the text in standard form with the given decimals; the new text fires the box's
        // TextChanged, which pulls and clears as usual.
        text.Text       = TextForm.SetReal(TextForm.GetReal(text.Text), digits);
    }

    /// <summary>
    /// &amp;&amp; skips PullDataIn when PullDataPerson refuses, so under PushBusy both do nothing
    /// and the handlers that test the result clear nothing.
    /// </summary>
    private bool PullData() {
        return PullDataPerson() && PullDataIn();
    }

    private void FormAnnDef_Load(object sender, EventArgs e) {
        CenterToScreen();
    }

    private void FormAnnDef_Shown(object sender, EventArgs e) {
        TextAgentNameFirst.Focus();
    }

    // OK saves the quote; any other close asks first when there are unsaved changes

    private void FormAnnDef_FormClosing(object sender, FormClosingEventArgs e) {
        // QuoteKeep returns false when its Save As dialog is cancelled, and that keeps the form
        // open.
        if (DialogResult == DialogResult.OK) {
            e.Cancel    = !QuoteKeep();
        }
        else if (QuoteDirty) {
            e.Cancel    = !QuoteAsk();
        }
    }

    private void FormAnnDef_KeyDown(object sender, KeyEventArgs e) {
        if (e.KeyCode == Keys.F1) {
            MainHelpContents_Click(sender, e);
        }
    }

    // the step for the tab chosen

    private void TabMain_SelectedIndexChanged(object sender, EventArgs e) {
        // Each Do call does nothing when its result is current, so switching tabs rebuilds only
        // what was cleared; other tabs trigger nothing.
        if (TabMain.SelectedTab == PageProduct) {
            DoProduct();
        }
        else if (TabMain.SelectedTab == PageSummary) {
            DoSummary();
        }
        else if (TabMain.SelectedTab == PageGraph) {
            DoGraphShow();
        }
        else if (TabMain.SelectedTab == PagePreview) {
            DoPreview();
        }
    }

    private void TabMain_SizeChanged(object sender, EventArgs e) {
        // The preview's resolution depends on the control's size, so any resize discards the
        // preview and redraws it only while its tab is shown.
        NoPreview();

        if (TabMain.SelectedTab == PagePreview) {
            DoPreview();
        }
    }

    private void PreviewPrint_SizeChanged(object sender, EventArgs e) {
        TabMain_SizeChanged(sender, e);
    }

    /// <summary>
    /// Row heights come from the font, so a font change rebuilds the summary: right away when
    /// shown, otherwise the next time its tab opens.
    /// </summary>
    private void GridSummary_FontChanged(object sender, EventArgs e) {
        NoSummary();

        if (TabMain.SelectedTab == PageSummary) {
            DoSummary();
        }
    }

    /// <summary>
    /// Lowers only ValidProduct, not through NoProduct, so the values and the quote's changed state
    /// stay as they are and only the sheet is redrawn.
    /// </summary>
    private void GridProduct_FontChanged(object sender, EventArgs e) {
        ValidProduct    = false;
        DoProduct();
    }

    private void RadioGraph0_CheckedChanged(object sender, EventArgs e) {
        GraphChange();
    }

    private void RadioGraph1_CheckedChanged(object sender, EventArgs e) {
        GraphChange();
    }

    private void RadioGraph2_CheckedChanged(object sender, EventArgs e) {
        GraphChange();
    }

    /// <summary>
    /// Clears the graph choice and rebuilds it right away only when the graph tab is showing.
    /// </summary>
    private void GraphChange() {
        NoGraphMake();

        if (TabMain.SelectedTab == PageGraph) {
            DoGraphShow();
        }
    }

    private void CheckPrintCover_CheckedChanged(object sender, EventArgs e) {
        PrintChange();
    }

    private void CheckPrintLedger_CheckedChanged(object sender, EventArgs e) {
        PrintChange();
    }

    private void CheckPrintGraph_CheckedChanged(object sender, EventArgs e) {
        PrintChange();
    }

    private void PrintChange() {
        // Skipped under PushBusy, when QuotePush sets the boxes from options that are already in
        // DataOptPrint.
        if (!PushBusy) {
            PullDataOptPrint(false);
            NoOutput();

            if (TabMain.SelectedTab == PagePreview) {
                DoPreview();
            }
        }
    }

    // a hot spot names the tab that edits its block

    private void PreviewPrint_HotSpot(object sender, String hotSpot) {
        // The hot spot text is a tab page's Name; Find searches only TabMain's own children, and
        // an unknown name does nothing.
        Control[]       page        = TabMain.Controls.Find(hotSpot, false);

        if (page.Length > 0) {
            TabMain.SelectedTab     = (TabPage) page[0];
        }
    }

    /// <summary>
    /// Prints the canvas as already rendered, with the printer settings chosen in the dialog;
    /// nothing is rendered again here.
    /// </summary>
    private void PushPrint_Click(object sender, EventArgs e) {
        using (PrintDialog dialog = new PrintDialog()) {
            if (dialog.ShowDialog(this) == DialogResult.OK) {
                TheCanvas.Print(dialog.PrinterSettings);
            }
        }
    }

    private void PushExportPDF_Click(object sender, EventArgs e) {
        using (SaveFileDialog dialog = new SaveFileDialog()) {
            dialog.Filter           = "PDF (*.pdf)|*.pdf";
            dialog.InitialDirectory = QuoteFolder();
            // The suggested file is the product name without [SM], in the quote folder.
            dialog.FileName         = Path.Combine(QuoteFolder(), ProdName.Replace("[SM]", String.Empty) + ".pdf");

            if (dialog.ShowDialog(this) == DialogResult.OK) {
                TheCanvas.SavePdf(dialog.FileName);
            }
        }
    }

    /// <summary>
    /// The profile's UrlKit template is filled in by UrlSubstitute and opened with the system's
    /// viewer.
    /// </summary>
    private void PushUrl_Click(object sender, EventArgs e) {
        OpenShell(UrlSubstitute(Profile.GetString("UrlKit")));
    }

    // opens a page or file with the system's viewer; Mono's shell start does not reach xdg-open

    private void OpenShell(String target) {
        // The target is wrapped in quotes for xdg-open so a path with spaces stays one argument.
        if (Environment.OSVersion.Platform == PlatformID.Unix) {
            Process.Start("xdg-open", "\"" + target + "\"");
        }
        else {
            Process.Start(target);
        }
    }

    // the setup's quote folder, under the user's documents

    private String QuoteFolder() {
        // Personal is the user's documents folder; the setup's QuoteFolder entry names the
        // subfolder.
        String          folder      = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.Personal), p_setup.GetString("QuoteFolder"));

        // CreateDirectory does nothing when the folder exists, so each caller gets an existing
        // folder.
        Directory.CreateDirectory(folder);

        return folder;
    }

    private void PushFindPremSingle_Click(object sender, EventArgs e) {
        DoFind(TextPremSingle, false);
    }

    private void PushFindPremFlexible_Click(object sender, EventArgs e) {
        DoFind(TextPremFlexible, false);
    }

    private void PushFindWith_Click(object sender, EventArgs e) {
        // Searching for the largest withdrawal first sets the type to fixed; the type's change
        // event pulls it and clears the values.
        DropWithType.SelectedIndex  = 1;
        DoFind(TextWithAmount, true);
    }

    private void PushViewPremFlexible_Click(object sender, EventArgs e) {
        // Shows the yearly premiums paid; the withdrawal view uses the illustrated basis, IW.
        DoView("AP", GetStringTable()["ViewPremium"]);
    }

    private void PushViewWith_Click(object sender, EventArgs e) {
        DoView("IW", GetStringTable()["ViewWithdrawal"]);
    }

    /// <summary>
    /// Solves by repeated DoValue for the smallest premium (most false) or the largest level withdrawal
    /// (most true) in the box that keeps the illustrated value above zero through the last age.
    /// </summary>
    private void DoFind(TextBox text, bool most) {
        StringTable     zLang       = GetStringTable();
        String          nothing     = String.Empty;

        // A premium search is refused when there is no withdrawal type and no rider, since nothing
        // would draw on the value.
        if (!most && DataIn.GetInt32("WithType") == 0 && DataIn.GetInt32("Income") != 1) {
            nothing     = zLang["FindNoWithdrawal"];
        }

        // A withdrawal search is refused when the first year pays no premium, judged from the
        // current values.
        if (most && DoValue() && DataOut.GetDecimal("AP", DataOut.GetInt32("AgeStart")) == 0m) {
            nothing     = zLang["FindNoPremium"];
        }

        if (nothing.Length > 0) {
            MyMessageBox.Show(this, nothing, zLang["FindHeading"], MessageBoxButtons.OK
                , MessageBoxIcon.Information, GetFontFactor(GetFontSize()), GetLangElement());
            return;
        }

        this.Cursor     = Cursors.WaitCursor;

        // The search starts between 0 and 1000 and doubles the top while it still gives the
        // outcome most, up to 1,000,000,000.
        decimal         low         = 0m;
        decimal         high        = 1000m;

        // For a premium (most false) the top doubles while it fails to keep the value; for a
        // withdrawal (most true) while it still keeps it. Example: a premium needing 3500 tests
        // 1000 and 2000 (fail), then 4000 (keeps), so the search runs between 0 and 4000.
        while (FindKeeps(text, high) == most && high < 1000000000m) {
            high       *= 2m;
        }

        // Bisection to a cent: the midpoint, rounded to cents, replaces low when its outcome
        // equals most and high otherwise.
        while (high - low > 0.01m) {
            decimal         middle      = Math.Round((low + high) / 2m, 2);

            if (FindKeeps(text, middle) == most) {
                low         = middle;
            }
            else {
                high        = middle;
            }
        }

        // The last call writes the answer into the box and recomputes: high, the smallest premium
        // that keeps, or low, the largest withdrawal that keeps.
        FindKeeps(text, most ? low : high);
        this.Cursor     = null;
    }

    private bool FindKeeps(TextBox text, decimal amount) {
        // Writing the box fires its TextChanged, which pulls the amount into DataIn and clears the
        // values, so DoValue below projects with the new amount.
        text.Text       = TextForm.SetReal(amount, 2);

        // The amount keeps when the illustrated value never reached zero (ILapse 0) and is still
        // positive at the last age.
        return DoValue() && DataOut.GetInt32("ILapse") == 0
            && DataOut.GetDecimal("IAV", DataOut.GetInt32("AgeStop") - 1) > 0m;
    }

    // view: the year by year amounts of one DataOut key in a small dialog

    private void DoView(String key, String heading) {
        // Shows the yearly amounts in a modal dialog: headings in row 1, then age, contract year
        // and amount from row 2, so with AgeStart 55 age 55 is in row 2 and age 60 in row 7.
        if (!DoValue()) {
            return;
        }

        StringTable     zLang       = GetStringTable();

        using (Form view = new Form()) {
            CtrlLedger      grid        = new CtrlLedger();

            view.Text               = heading;
            view.Font               = Font;
            view.Icon               = Icon;
            view.ClientSize         = new Size((int) (300 * GetFontFactor(GetFontSize())), 400);
            view.StartPosition      = FormStartPosition.CenterParent;
            view.MinimizeBox        = false;
            view.ShowInTaskbar      = false;

            grid.Dock               = DockStyle.Fill;
            grid.Font               = Font;
            grid.CanScrollV         = true;
            grid.CellPadX           = 4;
            grid.CellAlignX         = CtrlLedger.AlignXType.Right;
            grid.FontBold           = true;
            grid[1, 1]              = zLang["GridSummaryAge" ];
            grid[2, 1]              = zLang["GridSummaryYear"];
            grid[3, 1]              = heading;
            grid.FontBold           = false;
            grid.HeadingSize        = 1;

            int             ageStart    = DataOut.GetInt32("AgeStart");

            for (int atAge=ageStart; atAge<DataOut.GetInt32("AgeStop"); atAge++) {
                grid[1, atAge - ageStart + 2]   = atAge.ToString();
                grid[2, atAge - ageStart + 2]   = (atAge - ageStart + 1).ToString();
                grid[3, atAge - ageStart + 2]   = TextForm.SetReal(DataOut.GetDecimal(key, atAge), 2);
            }

            grid.XSize(3, (int) (120 * GetFontFactor(GetFontSize())));
            view.Controls.Add(grid);
            view.ShowDialog(this);
        }
    }

    private void MainFileNew_Click(object sender, EventArgs e) {
        // Goes ahead when nothing is unsaved, or when QuoteAsk saved or discarded; Cancel keeps
        // the current quote.
        if (!QuoteDirty || QuoteAsk()) {
            QuoteNew();
        }
    }

    private void MainFileOpen_Click(object sender, EventArgs e) {
        if (!QuoteDirty || QuoteAsk()) {
            String          path        = QuoteDialog(new OpenFileDialog(), "QuoteFilter", String.Empty);

            if (path.Length > 0) {
                QuoteOpen(path);
            }
        }
    }

    private void MainFileSave_Click(object sender, EventArgs e) {
        QuoteKeep();
    }

    private void MainFileSaveAs_Click(object sender, EventArgs e) {
        QuoteSaveAs();
    }

    // backup: the quote folder's quotes into one zip file; restore: a zip's quotes back into the folder

    private void MainFileBackup_Click(object sender, EventArgs e) {
        // Suggests Quotes.zip in the quote folder.
        String          path        = QuoteDialog(new SaveFileDialog(), "BackupFilter", "Quotes.zip");

        if (path.Length > 0) {
            // The old file is deleted first because ZipFile.Open in Create mode fails on an
            // existing file; File.Delete does nothing when there is none.
            File.Delete(path);

            using (ZipArchive zip = ZipFile.Open(path, ZipArchiveMode.Create)) {
                // Only the top-level .xml files of the quote folder go in, each stored under its
                // bare file name.
                foreach (String file in Directory.GetFiles(QuoteFolder(), "*.xml")) {
                    zip.CreateEntryFromFile(file, Path.GetFileName(file));
                }
            }
        }
    }

    private void MainFileRestore_Click(object sender, EventArgs e) {
        String          path        = QuoteDialog(new OpenFileDialog(), "BackupFilter", String.Empty);

        if (path.Length > 0) {
            using (ZipArchive zip = ZipFile.OpenRead(path)) {
                foreach (ZipArchiveEntry entry in zip.Entries) {
                    // Each entry is written under its bare name into the quote folder, replacing a
                    // file with the same name.
                    entry.ExtractToFile(Path.Combine(QuoteFolder(), entry.Name), true);
                }
            }
        }
    }

    // a file dialog in the quote folder; the chosen path, or "" when cancelled

    private String QuoteDialog(FileDialog dialog, String filter, String file) {
        // Takes the dialog it is given and disposes it on return; the filter text comes from the
        // string table.
        using (dialog) {
            dialog.Filter           = GetStringTable()[filter];
            dialog.InitialDirectory = QuoteFolder();
            // An empty file argument leaves the name box empty, as for Open.
            dialog.FileName         = file.Length > 0 ? Path.Combine(QuoteFolder(), file) : String.Empty;

            return dialog.ShowDialog(this) == DialogResult.OK ? dialog.FileName : String.Empty;
        }
    }

    // asks to save unsaved changes: true when the quote may go (saved or discarded)

    private bool QuoteAsk() {
        StringTable     zLang       = GetStringTable();
        DialogResult    answer      = MyMessageBox.Show(this, zLang["QuoteAsk"], zLang["QuoteHeading"], MessageBoxButtons.YesNoCancel
                                        , MessageBoxIcon.Question, GetFontFactor(GetFontSize()), GetLangElement());

        // Yes saves through QuoteKeep and gives false when its Save As is cancelled; No discards;
        // Cancel keeps the quote.
        return answer == DialogResult.No || (answer == DialogResult.Yes && QuoteKeep());
    }

    private bool QuoteKeep() {
        // Saves to the current file, or asks for a name when there is none; it returns false only
        // when that dialog is cancelled.
        if (QuoteFile.Length == 0) {
            return QuoteSaveAs();
        }

        QuoteSave(QuoteFile);

        return true;
    }

    private bool QuoteSaveAs() {
        // Suggests the current file name, or Quote.xml for a quote never saved.
        String          path        = QuoteDialog(new SaveFileDialog(), "QuoteFilter"
                                        , QuoteFile.Length > 0 ? Path.GetFileName(QuoteFile) : "Quote.xml");

        if (path.Length > 0) {
            QuoteSave(path);
        }

        return path.Length > 0;
    }

    // asks the update server for the newest version and says whether it is newer than this one

    private void MainFileUpdate_Click(object sender, EventArgs e) {
        StringTable     zLang       = GetStringTable();
        String          said;

        try {
            // The trimmed response body is parsed as a Version and compared with this assembly's
            // version.
            WebRequest      request     = WebRequest.Create(p_setup.GetString("UpdateURL"));

            // ServiceTimeout counts seconds, and WebRequest.Timeout takes milliseconds.
            request.Timeout             = ServiceTimeout * 1000;

            using (WebResponse response = request.GetResponse())
            using (StreamReader reader = new StreamReader(response.GetResponseStream())) {
                Version         newest      = new Version(reader.ReadToEnd().Trim());

                said        = newest > GetType().Assembly.GetName().Version
                            ? zLang["UpdateNewer"] + " " + newest : zLang["UpdateNone"];
            }
        }
        catch (Exception fault) {
            // Any failure, in the request or in parsing the version, goes into the message in
            // place of the answer.
            said        = zLang["UpdateFault"] + " " + fault.Message;
        }

        MyMessageBox.Show(this, said, zLang["UpdateHeading"], MessageBoxButtons.OK
            , MessageBoxIcon.Information, GetFontFactor(GetFontSize()), GetLangElement());
    }

    private void MainFileExit_Click(object sender, EventArgs e) {
        Close();
    }

    private void MainViewSizeSmallest_Click(object sender, EventArgs e) {
        FontSizeSet(0);
    }

    private void MainViewSmall_Click(object sender, EventArgs e) {
        FontSizeSet(1);
    }

    private void MainViewMedium_Click(object sender, EventArgs e) {
        FontSizeSet(2);
    }

    private void MainViewLarge_Click(object sender, EventArgs e) {
        FontSizeSet(3);
    }

    private void MainViewLargest_Click(object sender, EventArgs e) {
        FontSizeSet(4);
    }

    // the font size, checked in the menu

    private void FontSizeSet(int size) {
        // size 0 to 4 is both the stored size and the index of the View menu item to check; the
        // five size handlers pass those numbers.
        SetFontSize(size);

        // the menu's height follows its font, the tabs stay below it
        TabMain.SetBounds(TabMain.Left, MenuMain.Bottom + 4, TabMain.Width, TabMain.Bottom - MenuMain.Bottom - 4);

        // Only the item at index size is checked, and the rest are cleared.
        for (int i=0; i<MainViewSize.DropDownItems.Count; i++) {
            ((ToolStripMenuItem) MainViewSize.DropDownItems[i]).Checked = i == size;
        }
    }

    private void MainHelpContents_Click(object sender, EventArgs e) {
        OpenShell(Path.Combine(RPath, Profile.GetString("HelpFile")));
    }

    private void MainHelpTutorial_Click(object sender, EventArgs e) {
        OpenShell(Path.Combine(RPath, Profile.GetString("TutorialFile")));
    }

    private void MainHelpAbout_Click(object sender, EventArgs e) {
        MyMessageBox.Show(this, ProdName.Replace("[SM]", String.Empty) + " " + GetType().Assembly.GetName().Version.ToString(3)
            , MainHelpAbout.Text, MessageBoxButtons.OK, MessageBoxIcon.Information, GetFontFactor(GetFontSize()), GetLangElement());
    }

    // events

    private void TextAgentNameFirst_TextChanged(object sender, EventArgs e) {
        // The agent and client contact fields feed only the printed pages, so they clear the
        // output but keep the values.
        if (PullData()) { NoOutput(); }
    }

    private void TextAgentNameMiddle_TextChanged(object sender, EventArgs e) {
        if (PullData()) { NoOutput(); }
    }

    private void TextAgentNameLast_TextChanged(object sender, EventArgs e) {
        if (PullData()) { NoOutput(); }
    }

    private void TextAgentAgency_TextChanged(object sender, EventArgs e) {
        if (PullData()) { NoOutput(); }
    }

    private void TextAgentAddress_TextChanged(object sender, EventArgs e) {
        if (PullData()) { NoOutput(); }
    }

    private void TextAgentCity_TextChanged(object sender, EventArgs e) {
        if (PullData()) { NoOutput(); }
    }

    private void TextAgentZip_TextChanged(object sender, EventArgs e) {
        if (PullData()) { NoOutput(); }
    }

    private void TextAgentPhone_TextChanged(object sender, EventArgs e) {
        if (PullData()) { NoOutput(); }
    }

    private void TextAgentEMail_TextChanged(object sender, EventArgs e) {
        if (PullData()) { NoOutput(); }
    }

    private void TextAgentNumber_TextChanged(object sender, EventArgs e) {
        if (PullData()) { NoOutput(); }
    }

    private void TextAgentLicense_TextChanged(object sender, EventArgs e) {
        if (PullData()) { NoOutput(); }
    }

    private void TextAgentAgency_Leave(object sender, EventArgs e) {
        TextAgentAgency.Text    = TextAgentAgency.Text.Trim();
    }

    private void DropAgentState_SelectedIndexChanged(object sender, EventArgs e) {
        if (PullData()) { NoOutput(); }
    }

    private void DropAgentGroup_SelectedIndexChanged(object sender, EventArgs e) {
        if (PullData()) { NoOutput(); }
    }

    private void TextClientNameFirst_TextChanged(object sender, EventArgs e) {
        if (PullData()) { NoOutput(); }
    }

    private void TextClientNameMiddle_TextChanged(object sender, EventArgs e) {
        if (PullData()) { NoOutput(); }
    }

    private void TextClientNameLast_TextChanged(object sender, EventArgs e) {
        if (PullData()) { NoOutput(); }
    }

    private void TextClientAddress_TextChanged(object sender, EventArgs e) {
        if (PullData()) { NoOutput(); }
    }

    private void TextClientCity_TextChanged(object sender, EventArgs e) {
        if (PullData()) { NoOutput(); }
    }

    private void TextClientZip_TextChanged(object sender, EventArgs e) {
        if (PullData()) { NoOutput(); }
    }

    private void DropClientState_SelectedIndexChanged(object sender, EventArgs e) {
        if (PullData()) { NoOutput(); }
    }

    private void TextClientAge_TextChanged(object sender, EventArgs e) {
        // Ages, birthdates and sexes feed the projection and settlement pricing, so these handlers
        // clear the values and all that depends on them.
        if (PullData()) { NoValue(); }
    }

    private void TextClientAge_Leave(object sender, EventArgs e) {
        // Leaving rewrites the age as a whole number, and that rewrite fires TextChanged again.
        LeaveReal(TextClientAge, 0);
    }

    private void CheckClientDOB_CheckedChanged(object sender, EventArgs e) {
        if (PullData()) { NoValue(); }
    }

    private void DateClientDOB_ValueChanged(object sender, EventArgs e) {
        if (PullData()) { NoValue(); }
    }

    private void DateClientDOB_Leave(object sender, EventArgs e) {
        DateClientDOB.Value      = DateClientDOB.Value;
    }

    private void TextJointAge_TextChanged(object sender, EventArgs e) {
        if (PullData()) { NoValue(); }
    }

    private void TextJointAge_Leave(object sender, EventArgs e) {
        LeaveReal(TextJointAge, 0);
    }

    private void CheckJointDOB_CheckedChanged(object sender, EventArgs e) {
        if (PullData()) { NoValue(); }
    }

    private void DateJointDOB_ValueChanged(object sender, EventArgs e) {
        if (PullData()) { NoValue(); }
    }

    private void DateJointDOB_Leave(object sender, EventArgs e) {
        DateJointDOB.Value      = DateJointDOB.Value;
    }

    private void TextSpouseAge_TextChanged(object sender, EventArgs e) {
        if (PullData()) { NoValue(); }
    }

    private void TextSpouseAge_Leave(object sender, EventArgs e) {
        LeaveReal(TextSpouseAge, 0);
    }

    private void CheckSpouseDOB_CheckedChanged(object sender, EventArgs e) {
        if (PullData()) { NoValue(); }
    }

    private void DateSpouseDOB_ValueChanged(object sender, EventArgs e) {
        if (PullData()) { NoValue(); }
    }

    private void DateSpouseDOB_Leave(object sender, EventArgs e) {
        DateSpouseDOB.Value      = DateSpouseDOB.Value;
    }

    private void TextInsuredAge_TextChanged(object sender, EventArgs e) {
        // The projection does not use the insured's data, so only the output is cleared.
        if (PullData()) { NoOutput(); }
    }

    private void TextInsuredAge_Leave(object sender, EventArgs e) {
        LeaveReal(TextInsuredAge, 0);
    }

    private void CheckInsuredDOB_CheckedChanged(object sender, EventArgs e) {
        if (PullData()) { NoOutput(); }
    }

    private void DateInsuredDOB_ValueChanged(object sender, EventArgs e) {
        if (PullData()) { NoOutput(); }
    }

    private void DateInsuredDOB_Leave(object sender, EventArgs e) {
        DateInsuredDOB.Value      = DateInsuredDOB.Value;
    }

    private void RadioClientSexMale_CheckedChanged(object sender, EventArgs e) {
        if (PullData()) { NoValue(); }
    }

    private void RadioClientSexFemale_CheckedChanged(object sender, EventArgs e) {
        if (PullData()) { NoValue(); }
    }

    private void RadioJointSexMale_CheckedChanged(object sender, EventArgs e) {
        if (PullData()) { NoValue(); }
    }

    private void RadioJointSexFemale_CheckedChanged(object sender, EventArgs e) {
        if (PullData()) { NoValue(); }
    }

    private void DropPropState_SelectedIndexChanged(object sender, EventArgs e) {
        if (PullData()) { NoOutput(); }
    }

    private void TextDescription_TextChanged(object sender, EventArgs e) {
        if (PullData()) { NoOutput(); }
    }

    private void DropProduct_SelectedIndexChanged(object sender, EventArgs e) {
        // A product change clears everything and rebuilds the product sheet at once.
        if (PullData()) { NoProduct(); DoProduct(); }
    }

    private void RadioType0_CheckedChanged(object sender, EventArgs e) {
        if (PullData()) { NoOutput(); }
    }

    private void RadioType1_CheckedChanged(object sender, EventArgs e) {
        if (PullData()) { NoOutput(); }
    }

    private void TextPremSingle_TextChanged(object sender, EventArgs e) {
        if (PullData()) { NoValue(); }
    }

    private void TextPremSingle_Leave(object sender, EventArgs e) {
        LeaveReal(TextPremSingle, 2);
    }

    private void TextPremFlexible_TextChanged(object sender, EventArgs e) {
        if (PullData()) { NoValue(); }
    }

    private void TextPremFlexible_Leave(object sender, EventArgs e) {
        LeaveReal(TextPremFlexible, 2);
    }

    private void TextWithAmount_TextChanged(object sender, EventArgs e) {
        if (PullData()) { NoValue(); }
    }

    private void TextWithAmount_Leave(object sender, EventArgs e) {
        LeaveReal(TextWithAmount, 2);
    }

    private void TextFeeRate_TextChanged(object sender, EventArgs e) {
        if (PullData()) { NoValue(); }
    }

    private void TextFeeRate_Leave(object sender, EventArgs e) {
        LeaveReal(TextFeeRate, 2);
    }

    private void DropPremMode_SelectedIndexChanged(object sender, EventArgs e) {
        if (PullData()) { NoValue(); }
    }

    private void DropWithMode_SelectedIndexChanged(object sender, EventArgs e) {
        if (PullData()) { NoValue(); }
    }

    private void DropWithType_SelectedIndexChanged(object sender, EventArgs e) {
        if (PullData()) { NoValue(); }
    }

    private void DropAnnPeriod_SelectedIndexChanged(object sender, EventArgs e) {
        if (PullData()) { NoValue(); }
    }

    private void DropRiderItem_SelectedIndexChanged(object sender, EventArgs e) {
        if (PullData()) { NoValue(); }
    }

    private void DropAnnAge_SelectedIndexChanged(object sender, EventArgs e) {
        // The years list follows first, under PushBusy, and then this handler pulls and clears
        // once.
        PushStep(DropAnnAge, DropAnnYear);
        if (PullData()) { NoValue(); }
    }

    private void DropAnnYear_SelectedIndexChanged(object sender, EventArgs e) {
        PushStep(DropAnnYear, DropAnnAge);
        if (PullData()) { NoValue(); }
    }

    private void DropRiderAge_SelectedIndexChanged(object sender, EventArgs e) {
        PushStep(DropRiderAge, DropRiderYear);
        if (PullData()) { NoValue(); }
    }

    private void DropRiderYear_SelectedIndexChanged(object sender, EventArgs e) {
        PushStep(DropRiderYear, DropRiderAge);
        if (PullData()) { NoValue(); }
    }

    private void CheckHasFeeRate_CheckedChanged(object sender, EventArgs e) {
        if (PullData()) { NoValue(); }
    }

    private void CheckRiderNow_CheckedChanged(object sender, EventArgs e) {
        if (PullData()) { NoValue(); }
    }

    private void CheckJointSpouse_CheckedChanged(object sender, EventArgs e) {
        if (PullData()) { NoValue(); }
    }

    private void RadioIncNone_CheckedChanged(object sender, EventArgs e) {
        if (PullData()) { NoValue(); }
    }

    private void RadioIncRider_CheckedChanged(object sender, EventArgs e) {
        if (PullData()) { NoValue(); }
    }

    private void RadioIncAnn_CheckedChanged(object sender, EventArgs e) {
        if (PullData()) { NoValue(); }
    }

    private void RadioRiderOpt0_CheckedChanged(object sender, EventArgs e) {
        if (PullData()) { NoValue(); }
    }

    private void RadioRiderOpt1_CheckedChanged(object sender, EventArgs e) {
        if (PullData()) { NoValue(); }
    }

    private void RadioRiderOpt2_CheckedChanged(object sender, EventArgs e) {
        if (PullData()) { NoValue(); }
    }

    private void CheckAnnOpt0_CheckedChanged(object sender, EventArgs e) {
        if (PullData()) { NoValue(); }
    }

    private void CheckAnnOpt1_CheckedChanged(object sender, EventArgs e) {
        if (PullData()) { NoValue(); }
    }

    private void CheckAnnOpt2_CheckedChanged(object sender, EventArgs e) {
        if (PullData()) { NoValue(); }
    }

    private void CheckAnnOpt3_CheckedChanged(object sender, EventArgs e) {
        if (PullData()) { NoValue(); }
    }

    private void CheckAnnOpt4_CheckedChanged(object sender, EventArgs e) {
        if (PullData()) { NoValue(); }
    }

    private void CheckAnnOpt5_CheckedChanged(object sender, EventArgs e) {
        if (PullData()) { NoValue(); }
    }

    private void CheckAnnOpt6_CheckedChanged(object sender, EventArgs e) {
        if (PullData()) { NoValue(); }
    }

    private void CheckAnnOpt7_CheckedChanged(object sender, EventArgs e) {
        if (PullData()) { NoValue(); }
    }

    private void CheckAnnOpt8_CheckedChanged(object sender, EventArgs e) {
        if (PullData()) { NoValue(); }
    }

    private void TextInsuredName_TextChanged(object sender, EventArgs e) {
        // The insured name, like the insured age, clears only the output.
        if (PullData()) { NoOutput(); }
    }
  }
}
