using System;
using System.ComponentModel;
using System.Drawing;
using System.Text;
using System.Windows.Forms;
using System.Xml.Serialization;

using Library;

namespace FormAnnDef {
  // FormAnnDef

  public partial class FormAnnDef
    : ProdForm {

    // view

    private bool DoSummary()
    {
        // Each Do step runs only while its Valid flag is false and the step it depends on
        // succeeds, so a cached table is reused until NoSummary or NoValue clears the flag.
        if (!ValidSummary && DoValue()) {
            Application.DoEvents();

            Boolean strBoy = DataOut.GetBoolean("BOY"               );

            StringTable     zLang = GetStringTable();

            LabelSummaryHead.Text
                = ProdName.Replace("[SM]", String.Empty) + " " + zLang["GridSummaryValues"];

            GridSummary.Reset();
            GridSummary.Suspend();

            // Set up control

            GridSummary.CanScrollV      = true;
            GridSummary.CanScrollH      = true;
            GridSummary.HotTracking     = true;
            GridSummary.TipActive       = true;
            GridSummary.CellAlignX      = CtrlLedger.AlignXType.Center;
            GridSummary.FontName        = GridSummary.Font.Name;
            // Font settings are set before the cells they are meant for are written; here the two
            // group titles are drawn at twice the base size.
            GridSummary.FontSize        = (int) (GridSummary.Font.Size * 2f);
            GridSummary.FontBold        = false;

            // group merge

            GridSummary[ 4, 1] = zLang["GridSummaryIllustrated" ];
            // Illustrated spans columns 4 to 7 and Guaranteed spans columns 8 to 11. Each group
            // holds withdrawal, contract, surrender and death values, matching the headings below.
            GridSummary.SetSpan( 4, 1, 4, 1);
            GridSummary[ 8, 1] = zLang["GridSummaryGuaranteed"  ];
            GridSummary.SetSpan( 8, 1, 4, 1);

            // group headings

            GridSummary.FontName        = GridSummary.Font.Name;
            GridSummary.FontSize        = (int) (GridSummary.Font.Size * 1.25f);
            GridSummary.FontBold        = false;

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
            int                 ageStop         = DataOut.GetInt32("AgeStop" );

            // every year shown up to this many years, default 20

            int                 extraYear       = Profile.GetInt32("Age().Years");

            // A zero profile value means the setting is absent, so the default of 20 yearly rows
            // is used.
            if (extraYear == 0) {
                extraYear = 20;
            }

            // sum dates

            int[]               sumDate    = { ageStart + 20 - 1
                                             , ageStart + 30 - 1
                                             , 95
                                             };

            int                 guarLapse       = DataOut.GetInt32("GLapse" );
            int                 illuLapse       = DataOut.GetInt32("ILapse" );

            int                 rowZero         = 0;

            // ageStop is excluded, so the last age shown is ageStop - 1. If ageStart >= ageStop,
            // the table has headings only.
            for (int atAge=ageStart; atAge<ageStop; atAge++) {
                if (atAge < (ageStart + extraYear) || Array.IndexOf(sumDate, atAge) != -1) {
                    // rowZero counts every row written below the headings, including gap rows, so
                    // rowFill always points to the next free row.
                    int             rowFill     = GridSummary.HeadingSize + 1 + rowZero;

                    // fill gap

                    if (atAge >= (ageStart + extraYear)) {
                        GridSummary.YSize(rowFill, (int) (GridSummary.Font.Size * 0.50f));
                        rowZero++;
                        rowFill++;
                    }

                    // to display

                    int             toAge       =  atAge;
                    // Contract year is 1-based. With ageStart 45, age 45 is year 1 and age 64 is
                    // year 20.
                    int             toContract  = (atAge - ageStart + 1);

                    GridSummary[ 1, rowFill] = toAge.ToString();
                    GridSummary[ 2, rowFill] = toContract.ToString();

                    decimal          annualPaid    = DataOut.GetDecimal("AP", atAge);

                    // Premiums and withdrawals show 2 decimals. Contract, surrender and death
                    // values are rounded to whole units.
                    GridSummary[ 3, rowFill] = TextForm.SetReal(annualPaid   ,  2);

                    GridSummary[ 4, rowFill] = TextForm.SetReal(DataOut.GetDecimal("IW" , atAge),  2);
                    GridSummary[ 5, rowFill] = TextForm.SetReal(DataOut.GetDecimal("IAV", atAge),  0);
                    GridSummary[ 6, rowFill] = TextForm.SetReal(DataOut.GetDecimal("ISV", atAge),  0);
                    GridSummary[ 7, rowFill] = TextForm.SetReal(DataOut.GetDecimal("IDB", atAge),  0);

                    GridSummary[ 8, rowFill] = TextForm.SetReal(DataOut.GetDecimal("GW" , atAge),  2);
                    GridSummary[ 9, rowFill] = TextForm.SetReal(DataOut.GetDecimal("GAV", atAge),  0);
                    GridSummary[10, rowFill] = TextForm.SetReal(DataOut.GetDecimal("GSV", atAge),  0);
                    GridSummary[11, rowFill] = TextForm.SetReal(DataOut.GetDecimal("GDB", atAge),  0);

                    // Auto-sizing is done after the row's cells are filled, so the height fits the
                    // written text.
                    GridSummary.YSize(rowFill, GridSummary.YAuto(rowFill));
                    rowZero++;
                }
            }

            // auto size

            float      sizeFactor    = GetFontFactor(GetFontSize());

            // Column widths scale with the user's font factor. Column 1 is 32 units wide, column 2
            // is 48, and each value column is 80.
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

            // The flag is set only after Resume, so a failed build leaves the summary invalid and
            // it is retried next time.
            ValidSummary = true;
        }

        return ValidSummary;
    }

    private bool DoGraphMake() {

        if (!ValidGraphMake && DoValue()) {
            QuoteDirty = true;              // must save
            Application.DoEvents();

            // published graph

            String      graphIndex  = RadioNameTagGet(ControlGraph());

            // With no graph selected, the flag stays false, and DoGraphShow then draws nothing.
            if (graphIndex.Length > 0) {
                bool        custom      = false;

                foreach (Graph oneGraph in GraphList) {
                    // Names are matched ignoring case. The first published graph with the chosen
                    // name is used.
                    if (String.Compare(graphIndex, oneGraph.Name, true) == 0) {
                        TheGraph   = oneGraph;
                        custom      = true;
                        break;
                    }
                }

                // custom graph

                if (!custom) {
                    // A chosen name that matches no published graph falls back to a new default
                    // Graph.
                    TheGraph    = new Graph();
                }

                LabelGraphText.Text = TheGraph.Description;

                ValidGraphMake      = true;
            }
        }

        return ValidGraphMake;
    }

    private bool DoGraphShow() {

        if (!ValidGraphShow && DoGraphMake()) {
            Application.DoEvents();

            // permanent graph

            GraphDisplay(TheGraph);

            ValidGraphShow = true;
        }

        return ValidGraphShow;
    }

    private bool DoOutput() {

        if (!ValidOutput && DoValue()) {
            QuoteDirty = true;              // must save
            Application.DoEvents();

            // data output type

            bool            alert    = false;

            try {
                StringTable     zLang   = GetStringTable();

                // The agent name is checked before the client name, so only the first missing one
                // is reported. The thrown Validation carries the control that gets focus.
                if (DataPerson.GetString("AgentName" ).Length == 0) {
                    throw new Validation(zLang["ValidAgentName" ], TextAgentNameFirst);
                }

                if (DataPerson.GetString("ClientName").Length == 0) {
                    throw new Validation(zLang["ValidClientName"], TextClientNameFirst);
                }

                PullDataOptPrint(false);

            }
            catch (Validation fault) {
                alert         = true;
                // The tab holding the failing control is selected before that control is focused.
                TabMain.SelectedTab    = fault.FormTab;
                fault.FormControl.Focus();

                string              zValidHeading   = GetStringTable()["ValidHeading"];

                MyMessageBox.Show(this, fault.Message, zValidHeading, MessageBoxButtons.OK
                    , MessageBoxIcon.Exclamation, GetFontFactor(GetFontSize()), GetLangElement());
            }

            // generated output

            if (!alert) {
                TheCanvas.Reset();

                // generate print data

                bool            booPrint    = false;

                String[]        optList   = DataOptPrint.ListValue();

                for (int i=0; i<optList.Length; i++) {
                    // Printing runs only if some option whose name starts with "Page" equals 1.
                    // Otherwise the canvas is left reset and the empty output still counts as
                    // valid.
                    if (optList[i].StartsWith("Page") && DataOptPrint.GetInt32(optList[i]) == 1) {
                        booPrint         = true;
                        break;
                    }
                }

                if (booPrint) {
                    this.Cursor        = Cursors.WaitCursor;

                    // Service mode builds the pages remotely as JPEG. The other path loads the
                    // print object named in the profile from RPath.
                    if (p_mode == ProxyMode.Service) {
                        ProdPrintLoad.Service(this, p_setup, ServiceURL, ServiceTimeout, ServiceGate, ServiceKey, ProdIndex, "JPEG", DataPerson, DataIn, DataOut, DataOptPrint, TheCanvas);
                    }
                    else {
                        ProdPrintLoad.Invoke(this.RPath, Profile.GetString("ObjPrint"), Profile, DataPerson, DataIn, DataOut, DataOptPrint, TheCanvas);
                    }

                    this.Cursor        = null;
                }

                PullDataPreview(false);

                ValidOutput       = true;
            }
        }

        return ValidOutput;
    }

    private bool DoPreview()
    {
        if (!ValidPreview && DoOutput()) {

            // correct graphic sized

            int             toPixel     = PreviewPrint.PixelPerInch((Decimal) TheCanvas.PageMaxWidth / 1440);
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
    /// Invalidation cascades downstream: product clears value, and value clears summary, graph and
    /// output. Graph clears its display and output clears the preview.
    /// </summary>
    private void NoProduct() {
        QuoteDirty      = true;             // must save

        if (ValidProduct) {
            ValidProduct    = false;
            NoValue();
        }
    }

    private void NoValue() {
        QuoteDirty      = true;             // must save

        if (ValidValue) {
            ValidValue      = false;
            NoSummary();
            NoGraphMake();
            NoOutput();
        }
    }

    private void NoSummary() {

        if (ValidSummary) {
            ValidSummary    = false;
            GridSummary.Reset();
        }
    }

    private void NoGraphMake() {
        QuoteDirty      = true;             // must save

        if (ValidGraphMake) {
            ValidGraphMake  = false;
            // The cached graph is replaced with a default one, so a later DoGraphMake chooses it
            // again from the current selection.
            TheGraph        = new Graph();
            NoGraphShow();
        }
    }

    private void NoGraphShow() {

        if (ValidGraphShow) {
            ValidGraphShow  = false;
            GraphDisplay(null);
        }
    }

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
    /// Replaces $ placeholders in a URL template with URL-escaped quote values. Placeholders not
    /// present are left unchanged.
    /// </summary>
    private string UrlSubstitute(string t) {

        t      = t.Replace("$ProductName", MyUrlEscape.Out(DataProduct.GetString("ProductName")));
        t      = t.Replace("$ClientName" , MyUrlEscape.Out(DataPerson .GetString("ClientName" )));

        String[] strSex = {"Male", "Female"};
        // ClientSex must be 0 (Male) or 1 (Female). Any other value falls outside the array and
        // throws.
        String strClientSex  = strSex[DataPerson.GetInt32("ClientSex")];
        t      = t.Replace("$ClientSex"  , MyUrlEscape.Out(strClientSex));

        String strClientDOB = String.Empty;
        // A missing birth date becomes an empty value. When present, it uses the current culture's
        // short date pattern.
        if (DataPerson.TestValue("ClientDOB")) {
            DateTime dob   = DataPerson.GetDateTime("ClientDOB");
            strClientDOB      = dob.ToString("d");
        }

        t      = t.Replace("$ClientDOB"  , MyUrlEscape.Out(strClientDOB));
        t      = t.Replace("$ClientAge"  , MyUrlEscape.Out(DataPerson .GetInt32("ClientAge").ToString()));

        t      = t.Replace("$StateCode"  , MyUrlEscape.Out(DataIn.GetString("PropStateCode")));
        t      = t.Replace("$StateName"  , MyUrlEscape.Out(DataIn.GetString("PropStateName")));

        String[] strPolicyType  = { "No", "Yes" };
        // Type must be 0 or 1, mapping to "No" and "Yes" respectively.
        String strPolicyNo    = strPolicyType[DataIn .GetInt32("Type")];
        t      = t.Replace("$PolicyType" , MyUrlEscape.Out(strPolicyNo));

        t      = t.Replace("$SinglePremium", MyUrlEscape.Out(DataIn.GetDecimal("Premium").ToString()));
        return t;
    }
  }
}
