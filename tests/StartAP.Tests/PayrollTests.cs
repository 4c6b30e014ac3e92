using System;
using System.Drawing.Printing;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Xunit;

// The payroll (the Lista płac tab) on the example database's period 2024-01: KOWALSKI under a contract of
// employment (15 000,00 + a 500,00 bonus; an earlier, lower payout of the same fund is dropped) and NOWAK
// under a contract of the second kind (KODROZLP 01..., 3 250,75 + 120,50). The taxes, worked out by hand
// from LoadAllTables' formula with the rates 12 % and 20 %, the costs 300,00 and the deduction 300,00:
// KOWALSKI (15500 - 2056,50 - 300) * 0,12 - 300 = 1277,22, less the health 1162,50 = 114,72 -> 115;
// NOWAK costs (3371,25 - 366,03) * 0,20 = 601,04, tax (3371,25 - 366,03 - 601,04) * 0,12 = 288,50,
// less the health 251,93 = 36,57 -> 37.
public class PayrollTests : IDisposable
{
    private readonly MainForm main = new MainForm();
    private readonly DataGridView grid;

    public PayrollTests()
    {
        StartTests.Start(main);
        Ui.Get<TabControl>(main, "tabControl").SelectedTab = Ui.Get<TabPage>(main, "tabPayroll");
        Ui.Get<TextBox>(main, "MainPeriodBox").Text = "2024-01";
        grid = Ui.Get<DataGridView>(main, "PayrollGrid");
    }

    public void Dispose()
    {
        main.Dispose();
    }

    // the example database that the program opened (the first field of its settings line)
    private static string Database
    {
        get { return File.ReadAllText(Db.Home + "/baza.txt").Split(';')[0]; }
    }

    private string[] Row(int row, params int[] columns)
    {
        return columns.Select(column => Convert.ToString(grid[column, row].Value)).ToArray();
    }

    [Fact]
    public void ListOfThePeriodWithTaxesCostsAndContributions()
    {
        Assert.Empty(Ui.Click(main, "BuildPayrollList"));
        Assert.Equal(2, grid.Rows.Count);
        Assert.Equal(new[] { "KOWALSKI", "15000,00", "300,00", "115,00", "2056,50", "1162,50", "500,00" }, Row(0, 0, 3, 4, 5, 9, 10, 15));
        Assert.Equal(new[] { "NOWAK", "3371,25", "601,04", "37,00", "251,93", "120,50" }, Row(1, 0, 6, 7, 8, 10, 15));
        Assert.Equal(new[] { "Robotnicy", "12102010260000042270201111" }, Row(0, 17, 19));
        Assert.Equal(2, Ui.Get<ComboBox>(main, "SortedItemsCombo").Items.Count);

        // before 2014 (the Access family's expressions): 4200 - 575,82 - 300 = 3324,18; 12 % - 300 = 98,90,
        // under the health 325,50, so the tax is the health
        Ui.Get<TextBox>(main, "MainPeriodBox").Text = "2013-12";
        Ui.Get<NumericUpDown>(main, "ListYearUpDown").Value = 2013;
        Ui.Get<NumericUpDown>(main, "ReportYearUpDown").Value = 2013;
        Assert.Empty(Ui.Click(main, "BuildPayrollList"));
        Assert.Equal(new[] { "KOWALSKI", "4200,00", "326,00" }, Row(0, 0, 3, 5));
    }

    // the filters are the query's parameters: a name with an apostrophe is found like any other
    [Fact]
    public void PersonAndDepartmentWithAnApostrophe()
    {
        Db.Execute(Database, "UPDATE wyplaty SET nazwisko = 'D''ARC', dzial = 'D''ARC' WHERE nazwisko = 'NOWAK'; UPDATE skladniki SET nazwisko = 'D''ARC' WHERE nazwisko = 'NOWAK'");
        Ui.Get<CheckBox>(main, "ListPersonCheck").Checked = true;
        Ui.Get<TextBox>(main, "ListPersonBox").Text = "D'ARC";
        Assert.Empty(Ui.Click(main, "BuildPayrollList"));
        Assert.Equal(new[] { "D'ARC", "3371,25" }, Row(0, 0, 6));
        Ui.Get<TextBox>(main, "DepartmentBox").Text = "D'ARC";
        Assert.Empty(Ui.Click(main, "BuildPayrollReport"));
        Assert.Equal(new[] { "D'ARC" }, grid.Rows.Cast<DataGridViewRow>().Select(row => row.Cells[0].Value));
    }

    // a component of kind P is the list's "Dodatki P"; a component without a kind is no bonus and stops nothing
    [Fact]
    public void ComponentsOfKindPAndWithoutAKind()
    {
        Db.Execute(Database, "INSERT INTO skladniki VALUES ('2024-01', 2024, 'KOWALSKI', '1234563218', 11500.00, '012401', 'P', '10001', 250.00, '02-Składnik', 0, '5272648930');"
            + "INSERT INTO skladniki VALUES ('2024-01', 2024, 'NOWAK', '9876543210', 2547.61, '012401', '', '01000', 50.00, '02-Składnik', 0, '5272648930')");
        Assert.Empty(Ui.Click(main, "BuildPayrollList"));
        Assert.Equal(new[] { "KOWALSKI", "250,00", "500,00" }, Row(0, 0, 14, 15));
        Assert.Equal(new[] { "NOWAK", "37,00", "120,50" }, Row(1, 0, 8, 15));
    }

    [Fact]
    public void ReportOfADepartmentOrItsPayoutsInTheReportWindow()
    {
        Ui.Get<TextBox>(main, "DepartmentBox").Text = "PROD";
        Ui.Click(main, "BuildPayrollReport");
        Assert.Equal(new[] { "KOWALSKI" }, grid.Rows.Cast<DataGridViewRow>().Select(row => row.Cells[0].Value));
        Assert.True(Ui.Get<Label>(main, "xb").Visible);

        Ui.Get<TextBox>(main, "DepartmentBox").Text = string.Empty;
        Ui.Get<CheckBox>(main, "DetailedReportCheck").Checked = true;
        string title = null;
        Assert.Empty(Ui.Click(main, "BuildPayrollReport", (Action<Form>)(form => { title = form.Text; form.DialogResult = DialogResult.Cancel; })));
        Assert.Equal("Lista płac 2024-01: wypłaty", title);
        Assert.Equal(4, main.reportLines.Count);
        Assert.StartsWith("nazwisko;imie;onip;okres;kwota", main.reportLines[0]);
    }

    [Fact]
    public void PeriodIsPrintedWithTheSettings()
    {
        Assert.Equal(new[] { "Brak danych do wydruku." }, Ui.Click(main, "PrintPeriod"));
        Ui.Click(main, "BuildPayrollList");
        Ui.Get<NumericUpDown>(main, "PrintMonthUpDown").Value = 1;
        Ui.Click(main, "PrintPeriod", (Action<Form>)(form => form.DialogResult = DialogResult.Cancel));
        Assert.Equal(3, Ui.Get<System.Collections.Generic.List<string>>(main, "linesToPrint").Count);
        Assert.Equal(1, Printing.Pages(Ui.Get<PrintDocument>(main, "LinesPrintDocument")));
        Assert.Empty(Ui.Get<System.Collections.Generic.List<string>>(main, "linesToPrint"));
    }

    [Fact]
    public void NewRateIsAppliedToTheList()
    {
        Ui.Click(main, "BuildPayrollList");
        Ui.Get<TextBox>(main, "RateOnePercentBox").Text = "18";
        Ui.Click(main, "RecalculateRates");
        Assert.Equal(new[] { "KOWALSKI", "903,00" }, Row(0, 0, 5));
    }

    [Fact]
    public void TransferDetailsWithTheAmountInWords()
    {
        Ui.Get<CheckBox>(main, "TransferPeriodCheck").Checked = true;
        Ui.Get<NumericUpDown>(main, "TransferMonthUpDown").Value = 1;
        Ui.Get<NumericUpDown>(main, "TransferYearUpDown").Value = 2024;
        Ui.Click(main, "LoadTransfers");
        DataGridView transfers = Ui.Get<DataGridView>(main, "TransfersGrid");
        transfers.CurrentCell = transfers[0, 2];
        string[] boxes = null;
        Ui.Click(main, "ShowRowDetails", (Action<Form>)(form =>
        {
            boxes = Enumerable.Range(1, 7).Select(box => Ui.Get<TextBox>(form, "textBox" + box).Text).ToArray();
            form.DialogResult = DialogResult.Cancel;
        }));
        Assert.Equal("27 1010 0071 2225 2726 4893 0000", boxes[0]);
        Assert.Equal("/TI/N5272648930/OKR/24M01/SFP/PIT4R/TXT/wynagrodzenia", boxes[2]);
        Assert.Equal("jeden tysiąc dwieście osiemdziesiąt osiem zł, zero gr", boxes[4]);
        Assert.Equal("PIT4R", boxes[6]);
    }
}
