using System;
using System.Collections.Generic;
using System.Drawing.Printing;
using System.IO;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using Xunit;

// Files, documents and prints: the exports, the report of differences, the PDF files, the prints and the
// lists of the report window, on the example database in the trial mode.
public class FilesTests : IDisposable
{
    private readonly MainForm main = new MainForm();
    private readonly string folder = Path.Combine(Path.GetTempPath(), "pliki-" + Guid.NewGuid());

    public FilesTests()
    {
        Directory.CreateDirectory(folder);
        StartTests.Start(main);
        Ui.Get<TextBox>(main, "MainPeriodBox").Text = "2024-01";
    }

    public void Dispose()
    {
        main.Dispose();
    }

    private List<string> History
    {
        get { return Ui.Get<List<string>>(main, "linesToPrint"); }
    }

    [Fact]
    public void GridExportsAreOfTheFullVersionOnly()
    {
        Assert.Empty(Ui.Click(main, "ExportTransfers"));
        Assert.Empty(Ui.Click(main, "ExportPersons"));
    }

    [Fact]
    public void ExcelIsNotHereAndTheExportEndsInItsMessage()
    {
        Ui.Click(main, "BuildPayrollList");
        Assert.StartsWith("Błąd Excela: ", Ui.Click(main, "ExportExcelClick").Single());
    }

    [Fact]
    public void DifferencesOfAPayrollFileAreSavedAndOpened()
    {
        string input = Path.Combine(folder, "wyplaty.txt");
        string report = Path.Combine(folder, "roznice.txt");
        File.WriteAllLines(input, new[]
        {
            "nr\tokres\tlista\tdzial\tpesel\tnazwisko\tx\tx\tx\tx\tkwota",
            "1\t2024-01\t1\tBIURO\t90071445682\tNOWAK ANNA\t\t\t\t\t7000,00",
            "2\t2024-01\t1\tPROD\t85030512314\tKOWALSKI JAN\t\t\t\t\t3000,00",
            "3\t2024-01\t1\tPROD\t85030512314\tKOWALSKI JAN\t\t\t\t\t3250,00",
            "4\t2024-01\t1\tPROD\t78111203456\tWIŚNIEWSKI PIOTR\t\t\t\t\t3000",
            "5\t2024-01\t1\tPROD\t92010112345\tZIELIŃSKA EWA\t\t\t\t\t4100,00",
        }, Encoding.GetEncoding(1250));
        Ui.Click(main, "LoadContributionsClick");
        Assert.Equal(new[] { "Dane zostały zapisane do pliku." }, Ui.Click(main, "CompareWithFile", input, report));
        string[] lines = File.ReadAllLines(report, Encoding.GetEncoding(1250));
        Assert.Equal("Porównanie pliku wynagrodzeń ze składkami RCA", lines[0]);
        Assert.Equal(new[] { "Inna podstawa w RCA: 90071445682 NOWAK ANNA", "Brak w RCA: 92010112345 ZIELIŃSKA EWA" }, lines.Skip(2));
    }

    [Fact]
    public void RowsAreShownUnderTheTitleAndPrinted()
    {
        Assert.Equal(new[] { "Brak danych do wydruku." }, Ui.Click(main, "ShowRowsPreview"));
        Ui.Get<TextBox>(main, "ContributionsFilterBox").Text = "NOWAK";
        Ui.Click(main, "LoadContributionsClick");
        string[] shown = null;
        int pages = 0;
        Ui.Click(main, "ShowRowsPreview", (Action<Form>)(form =>
        {
            DataGridView grid = Ui.Get<DataGridView>(form, "dataGridView");
            shown = new[] { form.Text, grid.Columns[1].HeaderText, Convert.ToString(grid[1, 0].Value), Convert.ToString(grid[4, 0].Value) };
            pages = Printing.Pages(Ui.Get<PrintDocument>(form, "printDocument1"));
            form.DialogResult = DialogResult.Cancel;
        }));
        Assert.Equal(new[] { "Składki na ubezpieczenia ", "Nazwisko", "NOWAK", "0110" }, shown);
        Assert.Equal(1, pages);

        Ui.Click(main, "LoadBenefitsClick");
        Ui.Click(main, "ShowDetailPreview", (Action<Form>)(form => { shown = new[] { form.Text, Ui.Get<DataGridView>(form, "dataGridView").Columns[4].HeaderText }; form.DialogResult = DialogResult.Cancel; }));
        Assert.Equal(new[] { "Raporty RCA/RSA", "Kod tytułu" }, shown);
    }

    [Fact]
    public void ListFileBecomesPdfFilesSplitAtThePageBreak()
    {
        string output = Environment.GetFolderPath(Environment.SpecialFolder.Personal) + "/APLikwidacja";
        Ui.Get<TextBox>(main, "ListFileBox").Text = Ui.Data("lista.txt");
        Ui.Get<CheckBox>(main, "IncludeLogoCheck").Checked = true;
        Ui.Get<TextBox>(main, "LogoPathBox").Text = Ui.Data("logo.png");
        Assert.Equal(new[] { "Wygenerowano plik na pulpicie 'wynagr.pdf'" }, Ui.Click(main, "CreatePdfFromFile"));
        Assert.Equal(new[] { "wynagr.pdf", "wynagr_4.pdf" }, Directory.GetFiles(output).Select(Path.GetFileName).OrderBy(name => name));
        string first = File.ReadAllText(output + "/wynagr.pdf", Encoding.GetEncoding(1252));
        Assert.Contains("/Image", first);
        Assert.Contains("AP-P", first);
        // the lines from the attachment's mark on (ZAL:) leave the attachment's font for the list's Courier
        Assert.DoesNotContain("/Courier", first);
        Assert.Contains("/Courier", File.ReadAllText(output + "/wynagr_4.pdf", Encoding.GetEncoding(1252)));
        Assert.Equal(new[] { "Wygenerowano plik na pulpicie 'wynagr.pdf'" }, Ui.Click(main, "CreatePdfAgain"));
    }

    [Fact]
    public void ListFileIsPrintedPageByPage()
    {
        Ui.Get<TextBox>(main, "ListFileBox").Text = Ui.Data("lista.txt");
        Ui.Click(main, "PrintDocumentFromFile", (Action<Form>)(form => form.DialogResult = DialogResult.Cancel));
        // printed again after the cancel: the file's lines once
        Ui.Click(main, "PrintDocumentFromFile", (Action<Form>)(form => form.DialogResult = DialogResult.Cancel));
        Assert.Equal(7, History.Count);
        Assert.Equal(2, Printing.Pages(Ui.Get<PrintDocument>(main, "LinesPrintDocument")));
        Ui.Click(main, "ChooseLogoFile", Ui.Data("logo.png"));
        Assert.Equal(Ui.Data("logo.png"), Ui.Get<TextBox>(main, "LogoPathBox").Text);
    }

    [Fact]
    public void HistoryIsPrinted()
    {
        Assert.Equal(new[] { "Brak danych do wydruku." }, Ui.Click(main, "PrintHistory"));
        Ui.Click(main, "LoadHistoryClick");
        Ui.Click(main, "PrintHistory", (Action<Form>)(form => form.DialogResult = DialogResult.Cancel));
        Assert.Equal(9, History.Count);
        Assert.StartsWith("2024-01 01 1 KOWALSKI JAN 85030512314", History[0]);
        Assert.Equal(1, Printing.Pages(Ui.Get<PrintDocument>(main, "LinesPrintDocument")));
    }

    [Fact]
    public void AddressesOfThePersonsFromTheirFile()
    {
        Ui.Click(main, "ShowAddresses", Ui.Data("adresy.txt"), (Action<Form>)(form => form.DialogResult = DialogResult.Cancel));
        Assert.Equal(new[] { "Nazwisko;Imię;PESEL;Adres", "KOWALSKI;JAN;85030512314;ul. Marszałkowska 10/5 00-950 Warszawa", "NOWAK;ANNA;90071445682;ul. Grójecka 25 02-001 Warszawa", "WIŚNIEWSKI;PIOTR;78111203456;" }, main.reportLines);
    }

    [Fact]
    public void ChosenRegistrationIsWrittenToCsv()
    {
        string file = Path.Combine(folder, "zgloszenie.csv");
        Assert.Empty(Ui.Click(main, "ExportSelectedRegistrations"));
        Ui.Click(main, "LoadRegistrationsClick");
        DataGridView grid = Ui.Get<DataGridView>(main, "RegistrationsGrid");
        grid.CurrentCell = grid[0, 1];
        Assert.Equal(new[] { "Dane zostały zapisane do pliku." }, Ui.Click(main, "ExportRegistrationsToFile", file));
        string[] lines = File.ReadAllLines(file);
        Assert.StartsWith("nazwisko,imie,pesel,nip,", lines[0]);
        Assert.StartsWith("NOWAK,ANNA,90071445682,", lines[1]);
        Assert.Equal(2, lines.Length);
    }

    [Fact]
    public void SourceFileIsChosenForTheListJobs()
    {
        Ui.Click(main, "ChooseListFile", Ui.Data("lista.txt"));
        Assert.Equal(Ui.Data("lista.txt"), Ui.Get<TextBox>(main, "ListFileBox").Text);
    }
}
