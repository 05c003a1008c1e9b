// ValueTest: the product tab, the projection and the Summary ledger
using System;
using System.Globalization;
using System.Threading;
using Library;
using Xunit;

namespace Tests {
  public class ValueTest
    : FormTest {

    /// <summary>
    /// Out reads one age's decimal from the form's output data, by key and age.
    /// </summary>
    private decimal Out(String key, int age) {
        return Form.DataOut.GetDecimal(key, age);
    }

    [Fact]
    public void ProductTabShowsEachProduct() {
        Tab("PageProduct");
        CtrlLedger      grid    = Find<CtrlLedger>("GridProduct");
        Assert.Equal("Fixed Annuity 7", grid[2, 1]);
        Assert.Equal("3.50%", grid[2, 3]);

        // Fixed Annuity 5 moves the Summary value at 55 from the default 103,500 to 103,250, so
        // the product choice reaches the ledger.
        Drop("DropProduct", "Fixed Annuity 5");
        Assert.Equal("Fixed Annuity 5", grid[2, 1]);
        Assert.Equal("1.50%", grid[2, 4]);

        Tab("PageSummary");
        Assert.Equal("103,250", Row(55)[5]);
    }

    [Fact]
    public void SummaryShowsEveryYearThenTheSumAges() {
        Tab("PageSummary");
        // At 55, 103,500 is 100,000 grown 3.5% and 101,000 is 100,000 grown 1%; 96,255 and 93,930
        // are 93% of each.
        Assert.Equal(new[] { null, "55", "1", "100,000.00", "0.00", "103,500", "96,255", "103,500", "0.00", "101,000", "93,930", "101,000" }
                   , Row(55));
        // Rows run year by year through 74, skip 75, then appear at 84 (year 30, as 84 − 55 + 1)
        // and at 95.
        Assert.NotNull(Row(74));
        Assert.Null   (Row(75));
        Assert.Equal("30", Row(84)[2]);
        Assert.NotNull(Row(95));
        // At 65 columns 5 and 6 match, where at 55 they differ.
        Assert.Equal(Row(65)[5], Row(65)[6]);

        Tab("PageOutlay");
        Text("TextPremSingle", "50000");
        Tab("PageSummary");
        // 50,000 grown 3.5% is 51,750.
        Assert.Equal("51,750", Row(55)[5]);
    }

    [Fact]
    public void FlexiblePremiumIsPaidByItsMode() {
        Drop("DropProduct" , "Flexible Premium Annuity 10");
        Text("TextPremSingle"  , "0");
        Text("TextPremFlexible", "100");
        Drop("DropPremMode", "Monthly");
        Tab("PageSummary");
        // 100 a month is 1,200.00 a year, and 1,236 is 1,200 grown 3%.
        Assert.Equal("1,200.00", Row(56)[3]);
        Assert.Equal("1,236"   , Row(55)[5]);

        Tab("PageOutlay");
        Drop("DropPremMode", "Quarterly");
        Tab("PageSummary");
        // Quarterly makes it 100 × 4 = 400.00.
        Assert.Equal("400.00"  , Row(56)[3]);
    }

    [Fact]
    public void FixedWithdrawalsRunTheValueOut() {
        Drop("DropWithType", "Fixed Amount");
        Text("TextWithAmount", "20000");
        Tab("PageSummary");

        // 100,000 less 20,000 a year at the start of the year, 3.5% illustrated and 1% guaranteed
        Assert.Equal(82800m  , Out("IAV", 55));
        // Guaranteed: (100,000 − 20,000) × 1.01 = 80,800; illustrated: 80,000 × 1.035 = 82,800.
        Assert.Equal(80800m  , Out("GAV", 55));
        Assert.Equal(60      , Form.DataOut.GetInt32("ILapse"));
        Assert.Equal(60      , Form.DataOut.GetInt32("GLapse"));
        // At 60 the guaranteed withdrawal is cut to the 2,060.70 left, and from 61 nothing is
        // paid.
        Assert.Equal(2060.70m, Out("GW", 60));
        Assert.Equal(0m      , Out("GW", 61));

        Tab("PageOutlay");
        Drop("DropWithMode", "Quarterly");
        Text("TextWithAmount", "1000");
        // Quarterly is stored as mode 2 in the input data; 1,000 a quarter shows as 4,000.00 for
        // the year.
        Assert.True(Form.DataIn.GetInt32("WithMode") == 2);
        Tab("PageSummary");
        Assert.Equal("4,000.00", Row(55)[4]);
    }

    [Fact]
    public void InterestOnlyTakesLastYearsInterest() {
        Drop("DropWithType", "Interest Only");
        Tab("PageSummary");
        // No interest has been credited in the first year, so 55 takes nothing; at 56 the 3,500
        // earned at 55 is taken, holding the value at 103,500.
        Assert.Equal(0m      , Out("IW", 55));
        Assert.Equal(3500m   , Out("IW", 56));
        Assert.Equal(103500m , Out("IAV", 56));
    }

    [Fact]
    public void AdvisoryFeeIsTakenFromTheValue() {
        Check("CheckHasFeeRate");
        Text("TextFeeRate", "1");
        Tab("PageSummary");
        // 1% of 100,000 is 1,000, and (100,000 − 1,000) × 1.035 = 102,465.
        Assert.Equal(1000m   , Out("IW", 55));
        Assert.Equal(102465m , Out("IAV", 55));
    }

    [Fact]
    public void RiderPaysForLifeFromItsStart() {
        Tab("PageIncome");
        Check("RadioIncRider");
        Tab("PageSummary");

        // immediate at 55: 4% of 100,000, the 1% fee of the benefit base from the value
        Assert.Equal(4000m   , Out("IW", 55));
        // (100,000 − 4,000 − 1,000) × 1.035 = 98,325.
        Assert.Equal(98325m  , Out("IAV", 55));

        // the guaranteed basis keeps paying after the value is gone
        int     lapse   = Form.DataOut.GetInt32("GLapse");
        // The lapse age must fall inside the ledger, so that lapse + 1 can be read.
        Assert.True(lapse > 55 && lapse < 99);
        Assert.Equal(0m      , Out("GAV", lapse + 1));
        Assert.Equal(4000m   , Out("GW" , lapse + 1));

        // from age 65: the base rolled up 10 years at 6%, 5% of it
        Tab("PageIncome");
        Check("CheckRiderNow", false);
        Drop("DropRiderAge", "65");
        Tab("PageSummary");
        Assert.Equal(0m      , Out("IW", 64));
        Assert.Equal(Math.Round(179084.76m * 0.05m, 2), Out("IW", 65));

        // years drop-down: 5 years is age 60
        Tab("PageIncome");
        Drop("DropRiderYear", "5");
        Check("RadioRiderOpt2");
        Tab("PageSummary");
        // Option 2 with 5 years starts the income at 60, on a base of 100,000 rolled up 5 years at
        // 6%, which is 133,822.56.
        Assert.Equal(Math.Round(133822.56m * 0.05m, 2), Out("IW", 60));

        // the profile's payout bands read alike in every culture: 4%, not 40%
        CultureInfo     culture = Thread.CurrentThread.CurrentCulture;

        // A new form is made and shown while de-DE is current, with a comma as decimal separator;
        // the culture is restored before the assert.
        Thread.CurrentThread.CurrentCulture = new CultureInfo("de-DE");
        Form.QuoteDirty = false;
        Form.Dispose();
        Form            = Make();
        Form.Show();
        Tab("PageIncome");
        Check("RadioIncRider");
        Tab("PageSummary");
        Thread.CurrentThread.CurrentCulture = culture;
        Assert.Equal(4000m   , Out("IW", 55));
    }

    [Fact]
    public void SpousalPayoutUsesTheYoungerLife() {
        Tab("PageIncome");
        Check("RadioIncRider");
        Check("RadioRiderOpt1");
        Text("TextSpouseAge", "50");
        Tab("PageSummary");

        // the band of age 50 (below the first band: 4%) less the 0.5 spousal
        Assert.Equal(3500m, Out("IW", 55));
    }

    [Fact]
    public void AnnuitizationEndsTheLedgerAndPricesIncome() {
        Tab("PageIncome");
        Check("RadioIncAnn");
        Drop("DropAnnAge", "65");
        Check("CheckAnnOpt0");
        Drop("DropAnnPeriod", "10");
        Tab("PageSummary");

        // Annuitizing at 65 stops the ledger, so 64 is its last row.
        Assert.Equal(65, Form.DataOut.GetInt32("AgeStop"));
        Assert.NotNull(Row(64));
        Assert.Null   (Row(65));

        // fixed period: 120 monthly payments at the start of each month at 1%
        double  v       = 1.0 / 1.01;
        // The factor is the sum of v^(k/12) for k = 0 to 119, a geometric series; income is the
        // value at 64 divided by it, rounded to cents.
        double  factor  = (1.0 - Math.Pow(v, 10)) / (1.0 - Math.Pow(v, 1.0 / 12.0));
        decimal value   = Out("IAV", 64);

        Assert.Equal(2, Form.DataOut.GetInt32("AnnCount"));
        Assert.Equal("Fixed Period", Form.DataOut.GetString("AnnLabel(0)"));
        Assert.Equal(Math.Round(value / (decimal) factor, 2), Form.DataOut.GetDecimal("AnnIncome", 0));
        // The second option must pay less than the fixed period.
        Assert.True(Form.DataOut.GetDecimal("AnnIncome", 1) < Form.DataOut.GetDecimal("AnnIncome", 0));
    }
  }
}
