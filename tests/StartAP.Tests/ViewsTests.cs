using System;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using Xunit;

// The views of the database: each tab's button on the example database, in the trial mode.
public class ViewsTests : IDisposable
{
    private readonly MainForm main = new MainForm();

    public ViewsTests()
    {
        StartTests.Start(main);
    }

    public void Dispose()
    {
        main.Dispose();
    }

    private DataGridView Grid(string name)
    {
        return Ui.Get<DataGridView>(main, name);
    }

    private static string[] Column(DataGridView grid, int column)
    {
        return grid.Rows.Cast<DataGridViewRow>().Select(row => Convert.ToString(row.Cells[column].Value)).ToArray();
    }

    private void Check(string box, bool value)
    {
        Ui.Get<CheckBox>(main, box).Checked = value;
    }

    private void Type(string box, string text)
    {
        Ui.Get<TextBox>(main, box).Text = text;
    }

    [Fact]
    public void DeclarationsKeepTheLastVersionOrAllInTheCompactView()
    {
        Ui.Click(main, "LoadMainClick");
        DataGridView grid = Grid("MainGrid");
        Assert.Equal(new[] { "2", "1" }, Column(grid, 0));
        Assert.Equal(new[] { "01 012024", "01 022024" }, Column(grid, 1));
        Assert.Equal("Wersja", grid.Columns[0].HeaderText);
        Assert.Equal(42, grid.ColumnCount);

        Check("ExtendedHeadersCheck", true);
        Check("CompactViewCheck", true);
        Ui.Click(main, "LoadMainClick");
        Assert.Equal(3, grid.Rows.Count);
        Assert.Equal("Status dokumentu", grid.Columns[42].HeaderText);
        Assert.False(grid.Columns[10].Visible);
        Assert.True(grid.Columns[4].Visible);
    }

    [Fact]
    public void InsuredPersonsFillTheGridAndTheList()
    {
        Type("ItemsFilterBox", "now");
        Ui.Click(main, "LoadItemsClick");
        Assert.Equal(new[] { "NOWAK" }, Column(Grid("ItemGrid"), 1));
        Assert.Equal("NOWAK          ANNA         PESEL 90071445682", Ui.Get<ComboBox>(main, "ItemComboBox").Items[0]);
    }

    [Fact]
    public void TrialHidesTheRowsAfterTheFifth()
    {
        Db.Execute(Ui.Get<string>(main, "DbSource"), "INSERT INTO ubezpieczeni VALUES (4, 'ZIELIŃSKA', 'EWA', '92010112345', '', '1992-01-01', 'K', '0110');"
            + "INSERT INTO ubezpieczeni VALUES (5, 'ADAMSKI', 'ADAM', '80010112345', '', '1980-01-01', 'M', '0110');"
            + "INSERT INTO ubezpieczeni VALUES (6, 'BAK', 'OLA', '99010112345', '', '1999-01-01', 'K', '0110');");
        Ui.Click(main, "LoadItemsClick");
        DataGridView grid = Grid("ItemGrid");
        Assert.Equal("WIŚNIEWSKI", grid[1, 4].Value);
        Assert.Equal(new object[] { 0L, "DEMO", "DEMO", "DEMO" }, new[] { grid[0, 5].Value, grid[1, 5].Value, grid[2, 5].Value, grid[3, 5].Value });

        // a sorted view: the masked rows hold no real value, the shown ones are whole (name with its own PESEL)
        Db.Execute(Ui.Get<string>(main, "DbSource"), "INSERT INTO zgloszenia (nazwisko, imie, pesel) VALUES ('ZIELIŃSKA', 'EWA', '92010112345');"
            + "INSERT INTO zgloszenia (nazwisko, imie, pesel) VALUES ('ADAMSKI', 'ADAM', '80010112345');"
            + "INSERT INTO zgloszenia (nazwisko, imie, pesel) VALUES ('BAK', 'OLA', '99010112345');");
        Ui.Click(main, "LoadRegistrationsClick");
        grid = Grid("RegistrationsGrid");
        string[] shown = grid.Rows.Cast<DataGridViewRow>().Where(row => (string)row.Cells[0].Value != "DEMO").Select(row => row.Cells[0].Value + " " + row.Cells[2].Value).ToArray();
        Assert.Equal(new[] { "ADAMSKI 80010112345", "BAK 99010112345", "KOWALSKI 85030512314", "NOWAK 90071445682", "WIŚNIEWSKI 78111203456" }, shown.OrderBy(x => x));
        Assert.All(grid.Rows.Cast<DataGridViewRow>().Where(row => (string)row.Cells[0].Value == "DEMO").SelectMany(row => row.Cells.Cast<DataGridViewCell>()),
            cell => Assert.Contains(Convert.ToString(cell.Value), new[] { "DEMO", "0" }));
    }

    [Fact]
    public void RegistrationsCutTheirDates()
    {
        Type("RegistrationsFilterBox", "WIŚ");
        Ui.Click(main, "LoadRegistrationsClick");
        DataGridView grid = Grid("RegistrationsGrid");
        Assert.Equal(2, grid.Rows.Count);
        Assert.Equal("2024-02-29", grid[8, 1].Value);
        Assert.Equal("Nazwisko", grid.Columns[0].HeaderText);
    }

    [Fact]
    public void CardTurnsTheCostsCodeIntoWords()
    {
        Ui.Click(main, "LoadProfileClick");
        Assert.Equal(new[] { "podstawowe", "podwyższone", "podstawowe" }, Column(Grid("ProfileGrid"), 21));
    }

    [Fact]
    public void HistoryShowsEveryVersion()
    {
        Type("HistoryFilterBox", "85030512314");
        Ui.Click(main, "LoadHistoryClick");
        DataGridView grid = Grid("HistoryGrid");
        Assert.Equal(3, grid.Rows.Count);
        Assert.Equal(new[] { "1", "2", "1" }, Column(grid, 2));
    }

    [Fact]
    public void BenefitsOfAPeriodAndAPerson()
    {
        Type("PeriodBox", "2024-02");
        Ui.Click(main, "LoadTotalsClick");
        Assert.Equal(new[] { "312", "331" }, Column(Grid("TotalsGrid"), 1));
        Check("SortCheckBox", true);
        Type("PeselFilterBox", "90071445682");
        Ui.Click(main, "LoadTotalsClick");
        Assert.Equal(new[] { "331" }, Column(Grid("TotalsGrid"), 1));
    }

    [Fact]
    public void RcaDropsOldVersionsOrShowsAllMarked()
    {
        Ui.Click(main, "LoadDetailClick");
        DataGridView grid = Grid("DetailGrid");
        Assert.Equal(6, grid.Rows.Count);
        Assert.DoesNotContain("1", Column(grid, 0).Take(3));

        Check("ShowAllCheck", true);
        Ui.Click(main, "LoadDetailClick");
        Assert.Equal(9, grid.Rows.Count);
        Assert.Equal(new[] { Color.LightGray, Color.LightGray, Color.LightGray, Color.Empty }, grid.Rows.Cast<DataGridViewRow>().Take(4).Select(row => row.DefaultCellStyle.BackColor));
        Check("SortCheckBox", true);
        Ui.Click(main, "LoadDetailClick");
        Assert.Equal(new object[] { "2024-01", "2024-02" }, Ui.Get<ComboBox>(main, "DetailComboBox").Items.Cast<object>().ToArray());
    }

    [Fact]
    public void ContributionsOfAPeriodWithTheirHistory()
    {
        Ui.Get<TabControl>(main, "tabControl").SelectedTab = Ui.Get<TabPage>(main, "tabContributions");
        Type("MainPeriodBox", "2024-01");
        Ui.Click(main, "LoadContributionsClick");
        DataGridView grid = Grid("resultGrid");
        Assert.Equal(new[] { "2", "2", "2" }, Column(grid, 0));
        Assert.Equal(Color.LightYellow, grid.Rows[0].DefaultCellStyle.BackColor);

        Check("ShowHistoryCheck", true);
        Ui.Click(main, "LoadContributionsClick");
        Assert.Equal(6, grid.Rows.Count);
        Assert.Equal(Color.LightSalmon, grid.Rows[0].DefaultCellStyle.BackColor);
        Assert.True(Ui.Get<Label>(main, "HistoryLegendLabel").Visible);
    }

    [Fact]
    public void OverviewMasksTheTrialRowsAndKeepsTheMarkedOnes()
    {
        Type("MainPeriodBox", "2024-01");
        Ui.Get<NumericUpDown>(main, "OverviewYearUpDown").Value = 2024;
        Ui.Get<NumericUpDown>(main, "OverviewMonthUpDown").Value = 3;
        Ui.Get<NumericUpDown>(main, "OverviewDayUpDown").Value = 31;
        Ui.Click(main, "ComparePairs");
        DataGridView grid = Grid("OverviewGrid");
        Assert.Equal(6, grid.Rows.Count);
        Assert.Equal("WIŚNIEWSKI", grid[2, 0].Value);
        Assert.Equal("DEMO", grid[2, 5].Value);
        Ui.Click(main, "RemoveEmptyRows");
        Assert.Equal(1, grid.Rows.Count);
    }

    [Fact]
    public void BenefitsWithoutPayAreGrey()
    {
        Type("DetailFilterBox", "NOWAK");
        Ui.Click(main, "LoadBenefitsClick");
        DataGridView grid = Grid("DetailGrid");
        Assert.Equal(new[] { "111", "111", "331" }, Column(grid, 7));
        Assert.Equal(Color.LightGray, grid.Rows[0].DefaultCellStyle.BackColor);
        Assert.Equal(Color.Empty, grid.Rows[2].DefaultCellStyle.BackColor);
    }

    [Fact]
    public void PayersAreThoseTheUserMaySee()
    {
        Ui.Click(main, "LoadLookupClick");
        Assert.Equal(new[] { "101", "102" }, Column(Grid("LookupGrid"), 0));
        Assert.Contains("BIURO RACHUNKOWE ALFA Nr 102", Ui.Get<ListBox>(main, "LookupList").Items.Cast<string>());
    }

    [Fact]
    public void TotalsCountAndSumTheBenefitsByKind()
    {
        Type("PeriodBox", "2024-02");
        Ui.Click(main, "LoadTotalsByKindClick");
        DataGridView grid = Grid("TotalsGrid");
        Assert.Equal(20, grid.ColumnCount);
        int nowak = Array.IndexOf(Column(grid, 2), "NOWAK");
        Assert.Equal(new object[] { "862,90", 5 }, new[] { grid[14, nowak].Value, grid[15, nowak].Value });
        int kowalski = Array.IndexOf(Column(grid, 2), "KOWALSKI");
        Assert.Equal(new object[] { "414,18", 3 }, new[] { grid[16, kowalski].Value, grid[17, kowalski].Value });
        Assert.Equal(Color.LightGreen, grid.Rows[kowalski].DefaultCellStyle.BackColor);
    }

    [Fact]
    public void FamilyMembersWithTheDeregisteredGreyAndTheTwiceReportedMarked()
    {
        Check("CompareCheck", true);
        Check("CompareEnabledCheck", true);
        Db.Execute(Ui.Get<string>(main, "DbSource"), "INSERT INTO czlonkowie_rodziny (id, nazwisko_ubezpieczonego, pesel_czlonka, stan) VALUES (4, 'NOWAK', '15291001238', 'Z');");
        Ui.Click(main, "LoadRecordsClick");
        DataGridView grid = Grid("RecordsGrid");
        Assert.Equal(4, grid.Rows.Count);
        Assert.Equal(Color.LightGray, grid.Rows[2].DefaultCellStyle.BackColor);
        Assert.Equal(Color.LightCoral, grid.Rows[1].DefaultCellStyle.BackColor);
        Assert.Equal(Color.LightCoral, grid.Rows[3].DefaultCellStyle.BackColor);
    }

    [Fact]
    public void FamilyListIsSortedByTheInsured()
    {
        Ui.Click(main, "LoadSortedListClick");
        Assert.Equal(new[] { "KOWALSKI", "KOWALSKI", "NOWAK" }, Column(Grid("SortedListGrid"), 1));
    }

    // FillPersonsGrid through LoadPersons: the persons of a period; a chosen cell fills the filter box
    [Fact]
    public void PersonsOfAPeriodAndTheirCellInTheFilter()
    {
        Type("MainPeriodBox", "2024-01");
        Ui.Click(main, "LoadPersons");
        DataGridView grid = Grid("PersonsGrid");
        Assert.Equal(new[] { "WIŚNIEWSKI" }, Column(grid, 0));
        grid.CurrentCell = grid[3, 0];
        Ui.Click(main, "CopySelectedCellToInput");
        Assert.Equal("78111203456", Ui.Get<TextBox>(main, "PersonsFilterBox").Text);
        Assert.True(Ui.Get<RadioButton>(main, "PeselRadio").Checked);
        Assert.Equal("78111203456", Ui.Get<TextBox>(main, "ContributionsFilterBox").Text);
    }

    [Fact]
    public void AccountsFilteredSortedAndMasked()
    {
        Ui.Click(main, "LoadAccounts");
        DataGridView grid = Grid("AccountsGrid");
        Assert.Equal(new[] { "12800", "12500", "6782,38", "1288", "0" }, Column(grid, 7));
        Assert.Equal("***", grid[5, 0].Value);

        Ui.Get<CheckBox>(main, "AccountCheck").Checked = true;
        Ui.Get<NumericUpDown>(main, "AccountUpDown").Value = 229;
        Ui.Get<CheckBox>(main, "UnpaidOnlyCheck").Checked = true;
        Ui.Click(main, "LoadAccounts");
        Assert.Equal(new[] { "Składki ZUS 02/2024" }, Column(grid, 2));
        Assert.Equal("N2", grid.Columns[7].DefaultCellStyle.Format);
    }

    [Fact]
    public void FindNextGoesFromMatchToMatch()
    {
        Ui.Click(main, "LoadItemsClick");
        DataGridView grid = Grid("ItemGrid");
        Type("FindTextBox", "ski");
        Ui.Click(main, "FindNextMatch");
        Assert.Equal(2, grid.CurrentCell.RowIndex);
        Ui.Get<CheckBox>(main, "FindInFirstNameCheck").Checked = true;
        Type("FindTextBox", "ann");
        grid.CurrentCell = grid[0, 0];
        Ui.Click(main, "FindNextMatch");
        Assert.Equal(1, grid.CurrentCell.RowIndex);
    }

    [Fact]
    public void FilterBoxesAreKeptInStep()
    {
        Type("HistoryFilterBox", "NOWAK");
        Assert.Equal(new[] { "NOWAK", "NOWAK", "NOWAK", "NOWAK" }, new[] { "QuickSearchBox", "ItemsFilterBox", "DetailFilterBox", "ReportPersonBox" }.Select(box => Ui.Get<TextBox>(main, box).Text));
        Assert.Equal("NOWAK", Ui.Get<Label>(main, "infoLabelOne").Text);
        Ui.Click(main, "ClearInputText");
        Assert.Equal(string.Empty, Ui.Get<TextBox>(main, "RegistrationsFilterBox").Text);
        Check("PrintHeaderCheck", true);
        Check("PrintDateCheck", true);
        Check("PrintHeaderCheck", false);
        Assert.False(Ui.Get<CheckBox>(main, "PrintDateCheck").Checked);
    }
}
