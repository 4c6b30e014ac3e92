using System;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Xunit;

// The KEDU viewer (MainForm2) on a file with three ZUSDRA (two of them of one month), a ZUSRCA with two
// insured persons, a ZUSRZA and a ZUSRSA, in the line layout and in the raw layout.
public class KeduViewerTests : IDisposable
{
    private readonly MainForm2 viewer = new MainForm2();

    public KeduViewerTests()
    {
        MainForm.DisplayMode = 0;
        viewer.Show();
    }

    public void Dispose()
    {
        viewer.Dispose();
    }

    private string[] Items(string list)
    {
        return Ui.Get<ListBox>(viewer, list).Items.Cast<object>().Select(o => o.ToString()).ToArray();
    }

    private void Open(string file)
    {
        Ui.Click(viewer, "BtnOpen_Click", Ui.Data(file));
    }

    private void Choose(string list, string key, string handler)
    {
        ListBox box = Ui.Get<ListBox>(viewer, list);
        box.SelectedItem = key;
        Ui.Call(viewer, handler, box, EventArgs.Empty);
    }

    private static string[] Row(DataGridView grid, int row)
    {
        return grid.Rows[row].Cells.Cast<DataGridViewCell>().Select(c => Convert.ToString(c.Value).Trim()).ToArray();
    }

    [Fact]
    public void OpenFillsTheFourListsWithEachDocumentsKey()
    {
        Open("kedu-line.xml");
        Assert.Equal(new[] { "2024-01-01", "2024-01-02", "2024-02-01" }, Items("lstPages"));
        Assert.Equal(new[] { "2024-01-01" }, Items("lstRecords"));
        Assert.Equal(new[] { "2024-01-01" }, Items("lstListings"));
        Assert.Equal(new[] { "2024-01-01" }, Items("lstReports"));

        // the raw parser reads the first document of each kind, on any lines
        Ui.Get<CheckBox>(viewer, "chkRawFormat").Checked = true;
        Open("kedu-raw.xml");
        Assert.Equal(new[] { "2024-01-01" }, Items("lstPages"));
        Assert.Equal(new[] { "2024-01-01" }, Items("lstReports"));
    }

    [Fact]
    public void ChosenDeclarationShowsItsOwnFields()
    {
        Open("kedu-line.xml");
        Choose("lstPages", "2024-02-01", "LstPages_Click");
        Assert.Equal("1054.08", Ui.Get<Label>(viewer, "lblRow1Value").Text.Trim());
        Choose("lstPages", "2024-01-01", "LstPages_Click");
        Assert.Equal("1024.80", Ui.Get<Label>(viewer, "lblRow1Value").Text.Trim());
        // the month's second declaration (identifier 02 after the version 001)
        Choose("lstPages", "2024-01-02", "LstPages_Click");
        Assert.Equal("97.60", Ui.Get<Label>(viewer, "lblRow1Value").Text.Trim());
    }

    [Fact]
    public void RecordsGetOneRowAPersonAndTheTrialMask()
    {
        Open("kedu-line.xml");
        Choose("lstRecords", "2024-01-01", "LstRecords_Click");
        DataGridView grid = Ui.Get<DataGridView>(viewer, "gridRecords");
        Assert.Equal(2, grid.Rows.Count);
        Assert.Equal("KOWALSKI", Row(grid, 0)[0]);
        Assert.Equal("NOWAK", Row(grid, 1)[0]);
        Assert.Equal("Wersja demo", Row(grid, 0)[1]);
        Assert.Equal("ANNA", Row(grid, 1)[1]);
        Assert.Equal("*****", Row(grid, 1)[2]);
    }

    [Fact]
    public void ListingAndReportGetOneRowAPerson()
    {
        Open("kedu-line.xml");
        Choose("lstListings", "2024-01-01", "LstListings_Click");
        Choose("lstReports", "2024-01-01", "LstReports_Click");
        DataGridView listings = Ui.Get<DataGridView>(viewer, "gridListings");
        DataGridView reports = Ui.Get<DataGridView>(viewer, "gridReports");
        Assert.Equal(new[] { "KOWALSKI", "NOWAK" }, new[] { Row(listings, 0)[0], Row(listings, 1)[0] });
        Assert.Contains("5177.40", Row(listings, 0));
        Assert.Equal(new[] { "KOWALSKI", "NOWAK" }, new[] { Row(reports, 0)[0], Row(reports, 1)[0] });
        Assert.Contains("1035.48", Row(reports, 1));
    }

    [Fact]
    public void GridIsSavedAndAnEmptyOneRefused()
    {
        string file = Path.Combine(Path.GetTempPath(), "kedu-" + Guid.NewGuid() + ".txt");
        Assert.Equal(new[] { "Operacja nie została wykonana. " }, Ui.Click(viewer, "BtnSaveListings_Click"));

        Open("kedu-line.xml");
        Choose("lstListings", "2024-01-01", "LstListings_Click");
        Assert.Equal(new[] { "Dane zostały zapisane do pliku." }, Ui.Click(viewer, "BtnSaveListings_Click", file));
        string[] lines = File.ReadAllLines(file);
        File.Delete(file);
        Assert.StartsWith("Dokument ZUSRZA: 2024-01-01", lines[0]);
        Assert.Contains(lines, l => l.StartsWith("KOWALSKI;JAN;"));
        Assert.Contains(lines, l => l.StartsWith("NOWAK;ANNA;"));

        // a person of the listing without the days (<p5>) leaves the cell empty, and the grid is saved
        string kedu = Path.Combine(Path.GetTempPath(), "kedu-" + Guid.NewGuid() + ".xml");
        File.WriteAllText(kedu, File.ReadAllText(Ui.Data("kedu-line.xml")).Replace("<p4>401.25</p4><p5>31</p5>", "<p4>401.25</p4>"));
        Ui.Click(viewer, "BtnOpen_Click", kedu);
        Choose("lstListings", "2024-01-01", "LstListings_Click");
        Assert.Equal(new[] { "Dane zostały zapisane do pliku." }, Ui.Click(viewer, "BtnSaveListings_Click", file));
        Assert.Contains(File.ReadAllLines(file), l => l.StartsWith("KOWALSKI;JAN;"));
        File.Delete(file);
        File.Delete(kedu);
    }

    [Fact]
    public void ThirdMenuButtonClosesTheViewer()
    {
        object bar = Ui.Get<object>(viewer, "outlookBar");
        Ui.Call(bar, "OnMouseClick", new MouseEventArgs(MouseButtons.Left, 1, 10, 2 * 30 + 5, 0));
        Assert.True(viewer.IsDisposed || !viewer.Visible);
    }
}
