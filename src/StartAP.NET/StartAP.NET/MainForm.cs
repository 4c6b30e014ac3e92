// MainForm's fields: its connection and settings, the lists and totals that the payroll and the prints
// fill, the query templates; its start, and the methods that the views call.
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.OleDb;
using System.Data.SqlClient;
using System.Drawing;
using System.Globalization;
using System.IO;
using System.Windows.Forms;

public sealed partial class MainForm : Form
{
    public static int DisplayMode;
    public static Color highlightColor = Color.LemonChiffon;
    public static new int PrintFontSize = 7;

    private OleDbConnection Connection;
    private string ConnectionString = string.Empty;
    private SqlConnection ServerConnection;
    private bool IsLocked;
    private string DbProvider = string.Empty;
    private new string CompanyName;
    private string DbSource = string.Empty;
    private string DbName = string.Empty;
    private string DbPassword = string.Empty;
    private string AuthMode = string.Empty;
    private string SqlUser = string.Empty;
    private string dateFormat = string.Empty;
    private NumberFormatInfo decimalFormat = CultureInfo.CurrentCulture.NumberFormat;
    private int DebugLevel;
    private int ProcessBits;

    private string ReportMode;
    private string LicenseCode;
    private int LicenseLimit;
    // no master password: the secondary key stays unset
    private string DecodedSecondaryKey;
    public string LoginName = string.Empty;
    public string LoginPassword = string.Empty;
    private string UserId;
    private string UserPayerIds = string.Empty;
    private string infoTextThree = string.Empty;
    private string infoTextTwo = string.Empty;

    private string CurrentPeriod;
    private int selectedRow;
    private double PrimaryAmount;
    private double SecondaryAmount;
    private double DeductionAmount;
    private double RateOne;
    private double RateTwo;
    private bool UsePrimaryRate;
    private bool AllowZeroRate;
    private double PrimarySubtotal;
    private double Subtotal;
    private double[] Totals = new double[30];
    private double[] ScratchTotals = new double[30];
    private List<string> RowKeys = new List<string>();
    private List<string> GroupKeys = new List<string>();
    private List<string> ExcludedCodes = new List<string>();

    private List<string> OutputLines = new List<string>();
    private List<string> PrintLines = new List<string>();
    private List<string> SummaryLines = new List<string>();
    private List<string> ImportLines = new List<string>();
    private List<string> linesToPrint = new List<string>();
    public List<string> reportLines = new List<string>();
    private string defaultFontName;
    private int LineSpacing;
    private int LeftMargin;
    public string TransferAccount, TransferName, TransferTitle, TransferAmount, TransferAmountInWords, TransferDescription, TransferForm;

    // the payroll of a period: the payouts (for Access's report {ZRODLO} and the department filters), their
    // components, the detailed list and the persons' transfer data; the placeholders are StringDecoder's, and
    // those of the period and the person become the markers of their parameters (QueryValue)
    private string PayoutsQuery = "SELECT kodwyj, onip, fundzus, wyplaty.kwota AS kwota, KODROZLP, nazwisko, imie, wyplaty.wynagrodzenie AS wynagrodzenie, wyplaty.przychod AS przychod, wyplaty.evroz AS evroz, wyplaty.evrzsp AS evrzsp, wyplaty.evrzem AS evrzem, wyplaty.fp AS fp FROM wyplaty WHERE okres = {OKRES_LISTY} AND wyplaty.rok = {ROK_PIT} AND nazwisko LIKE {OSOBA} AND (korekta = 0{K1}){WYPLACONE} AND wyplaty.okres = wyplaty.okres AND wyplaty.dzial = wyplaty.dzial#FILTR# ORDER BY onip, fundzus, kwota";
    private string PayoutsReportQuery = "SELECT kodwyj, onip, fundzus, wyplaty.kwota AS kwota, KODROZLP, nazwisko, imie, wyplaty.wynagrodzenie AS wynagrodzenie, wyplaty.przychod AS przychod, wyplaty.evroz AS evroz, wyplaty.evrzsp AS evrzsp, wyplaty.evrzem AS evrzem, wyplaty.fp AS fp FROM {ZRODLO} WHERE okres = {OKRES_LISTY} AND wyplaty.rok = {ROK_PIT} AND nazwisko LIKE {OSOBA} AND (korekta = 0{K1}){WYPLACONE}{DZ1}{DZIAL_2}#FILTR# ORDER BY onip, fundzus, kwota";
    private string ComponentsQuery = "SELECT kodwyj, nrkons, nip, fundzus, rodzwyj, KODROZLP, kodrozsp FROM skladniki WHERE okres = {OKRES_LISTY} AND rok = {ROK_PIT} AND nazwisko LIKE {OSOBA} AND (korekta = 0{K3})#FILTR# ORDER BY nrkons, fundzus, nip";
    private string PayoutListQuery = "SELECT nazwisko, imie, onip, okres, kwota, wynagrodzenie, przychod, evroz, evrzsp, evrzem FROM wyplaty WHERE okres = {OKRES_LISTY} AND rok = {ROK_PIT} AND nazwisko LIKE {OSOBA} AND (korekta = 0{K2}) ORDER BY nazwisko, imie";
    private string HeaderQuery = "SELECT ONIP, TYPCZAS, NAZWISKO, IMIE, NAZWA, NRKONS, NIP, REGON FROM naglowki WHERE okres = {OKRES_LISTY}";
    private string DetailQuery = "SELECT ONIP, NRKONS FROM naglowki WHERE okres = {OKRES_LISTY}";
    // the transfers of a month (#ROK#, #M#), the persons of a period (#FILTR#), the accounts (by {KONTO})
    private string TransfersQuery = "SELECT id, okres, okres_zobowiazania, nip, kwota, nazwa_platnika, liczba_osob, podstawa, termin_platnosci, odbiorca, adres_odbiorcy, symbol_formularza, id_platnika, cyfry_kontrolne, rachunek_podatkowy, rachunek, rodzaj_rachunku, opis, data_zaplaty FROM przelewy WHERE okres = '#ROK#-#M#' ORDER BY id_platnika, okres, symbol_formularza";
    private string PersonsQuery = "SELECT DISTINCT nazwisko, imie, drugie_imie, pesel, nip, rodzaj_dokumentu, nr_dokumentu, nazwisko_rodowe, obywatelstwo, telefon, kod_pocztowy, poczta, gmina, ulica, nr_domu, nr_lokalu FROM zgloszenia#FILTR# ORDER BY nazwisko, imie";
    private string AccountsQuery = "SELECT nr, konto, nazwa, data_ksiegowania, termin, wn, ma, zaplacono FROM ksiegowania WHERE konto ={KONTO}";
    // the versions of a period ({OKRES}) filled in up to a day ({DZIEN}), a person's versions next to each other
    private string VersionsQuery = "SELECT typ_dokumentu, dzien_wypelnienia, nazwisko, imie, typ_identyfikatora, pesel, kod_tytulu, podstawa_er, podstawa_chor, podstawa_wyp, emerytalna_ub, rentowa_ub, chorobowa_ub, emerytalna_pl, rentowa_pl, zdrowotna, wypadkowa_pl, fep, uwagi@FROM rca@WHERE okres = {OKRES} AND dzien_wypelnienia <= '{DZIEN}'@ORDER BY pesel, kod_tytulu, wersja";
    // the benefits and breaks that LoadTotalsByKind counts and sums by kind
    private string BenefitsQuery = "SELECT wersja, identyfikator, nazwisko, imie, typ_identyfikatora, pesel, kod_tytulu, kod_swiadczenia, data_od, data_do, liczba_dni, kwota_swiadczenia FROM rsa";
    // the persons whose addresses ImportAddresses looks up
    private string AddressPersonsQuery = "SELECT pesel, nazwisko, imie FROM ubezpieczeni ORDER BY nazwisko, imie";

    // the start: the settings, the licence, the database and the login. A refused login ends the program;
    // without a database the window stays, so that the settings can make one (CreateSqlDatabase).
    private void MainForm_Load(object sender, EventArgs e)
    {
        DebugLevel = Array.IndexOf(Environment.GetCommandLineArgs(), "-debug") > 0 ? 1 : 0;
        if (DebugLevel == 1)
        {
            WriteLog("AP-Płace " + DateTime.Now, true);
        }
        ReadSettings();
        ValidateLicense();
        IsLocked = OpenConnection();
        if (IsLocked && !ValidateUser())
        {
            Close();
            return;
        }
        if (IsLocked)
        {
            LoadKeyList(UserId);
        }
    }

    private void CreateDatabaseClick(object sender, EventArgs e)
    {
        CreateSqlDatabase();
    }

    // what the user types reaches the queries as parameters, never as SQL: the query holds the marker of each
    // value (":okres", ":osoba", ":dzial", ":nip"), and BindQueryValues makes each marker, in the order of the
    // text, a "?" of the command with its value
    private Dictionary<string, string> QueryValues = new Dictionary<string, string>();

    private string QueryValue(string marker, string value)
    {
        QueryValues[marker] = value;
        return marker;
    }

    private void BindQueryValues(OleDbCommand command)
    {
        string text = command.CommandText;
        string marker = string.Empty;
        while (marker != null)
        {
            marker = null;
            int first = -1;
            foreach (KeyValuePair<string, string> value in QueryValues)
            {
                int index = text.IndexOf(value.Key, StringComparison.Ordinal);
                if (index > -1 && (first == -1 || index < first))
                {
                    first = index;
                    marker = value.Key;
                }
            }
            if (marker != null)
            {
                text = text.Substring(0, first) + "?" + text.Substring(first + marker.Length);
                command.Parameters.AddWithValue(marker, QueryValues[marker]);
            }
        }
        command.CommandText = text;
    }

    // the passwords of the users table are kept in Base64
    private string DecodeKey(string key)
    {
        return System.Text.Encoding.UTF8.GetString(Convert.FromBase64String(key));
    }

    // ---- the views: each tab's button builds its query from the tab's filters ----

    private const string RcaPerson = "SELECT wersja, identyfikator, nazwisko, imie, typ_identyfikatora, pesel, kod_tytulu, ";
    private const string DocumentColumns = ", status_dokumentu, nr_dokumentu, typ_dokumentu, data_wyslania, data_potwierdzenia, autor";

    private static string Where(params string[] conditions)
    {
        List<string> used = new List<string>();
        foreach (string condition in conditions)
        {
            if (condition.Length > 0)
            {
                used.Add(condition);
            }
        }
        return used.Count == 0 ? string.Empty : " WHERE " + string.Join(" AND ", used.ToArray());
    }

    // the rows whose column starts with the typed text (names are kept in capitals); no condition without a text
    private static string Starts(string column, string text)
    {
        text = text.Trim().ToUpper().Replace("'", "''");
        return text.Length == 0 ? string.Empty : column + " LIKE '" + text + "%'";
    }

    // a tab's filter box: the surname or the PESEL
    private static string Person(TextBox box, string surname, string pesel)
    {
        string condition = Starts(surname, box.Text);
        return condition.Length == 0 ? condition : "(" + condition + " OR " + Starts(pesel, box.Text) + ")";
    }

    private void LoadLookupClick(object sender, EventArgs e)
    {
        LoadLookupGrid();
    }

    private void LoadItemsClick(object sender, EventArgs e)
    {
        LoadItemGrid("SELECT id, nazwisko, imie, pesel, nip, data_urodzenia, plec, kod_tytulu FROM ubezpieczeni" + Where(Person(ItemsFilterBox, "nazwisko", "pesel")) + " ORDER BY nazwisko, imie");
    }

    private void LoadMainClick(object sender, EventArgs e)
    {
        LoadMainGrid("SELECT wersja, identyfikator, liczba_ubezpieczonych, stopa_wypadkowa, emerytalna_ub, rentowa_ub, emer_rent_ub, emerytalna_pl, rentowa_pl, emer_rent_pl, emerytalna_bp, rentowa_bp, emer_rent_bp, emerytalna_pfron, rentowa_pfron, emer_rent_pfron, emerytalna_razem, rentowa_razem, emer_rent_razem, chorobowa_ub, chorobowa_bp, chorobowa_razem, wypadkowa_pl, wypadkowa_bp, wypadkowa_pfron, wypadkowa_razem, chor_wyp_razem, spoleczne_razem, zasilki, spoleczne_do_zaplaty, zdrowotna_nalezna, zdrowotna_bp, zdrowotna_do_zaplaty, fp, fgsp, fep, korekta, do_zaplaty, termin_platnosci, data_wypelnienia, nip, regon"
            + (ExtendedHeadersCheck.Checked ? DocumentColumns : string.Empty) + " FROM dra" + Where(Starts("nip", PayerFilterBox.Text)) + " ORDER BY identyfikator, wersja");
    }

    private void LoadRegistrationsClick(object sender, EventArgs e)
    {
        LoadRegistrationsGrid("SELECT nazwisko, imie, pesel, nip, typ_zgloszenia, rodzaj_dokumentu, kod_tytulu, data_zarejestrowania, data_wyrejestrowania, prawo_emerytura, niepelnosprawnosc, kod_pocztowy, miejscowosc, gmina, ulica, nr_domu, nr_lokalu, data_urodzenia, ub_zdrowotne, oddzial_nfz FROM zgloszenia"
            + Where(Person(RegistrationsFilterBox, "nazwisko", "pesel")) + " ORDER BY nazwisko, imie, data_zarejestrowania");
    }

    private void LoadProfileClick(object sender, EventArgs e)
    {
        LoadProfileGrid("SELECT nazwisko, imie, pesel, nip, data_zatrudnienia, data_zwolnienia, kod_zwolnienia, stanowisko, kod_zawodu, oddzial_nfz, kod_nfz, urzad_skarbowy, kod_urzedu, obywatelstwo, kod_kraju, etat, placa_zasadnicza, stawka_godzinowa, ulga_podatkowa, ppk, rachunek, koszty_uzyskania FROM pracownicy"
            + Where(Person(ProfileFilterBox, "nazwisko", "pesel")) + " ORDER BY nazwisko, imie");
    }

    private void LoadHistoryClick(object sender, EventArgs e)
    {
        LoadHistoryGrid("SELECT okres, nr_deklaracji, wersja, nazwisko, imie, pesel, data_zlozenia, ub_emerytalne, ub_rentowe, ub_chorobowe, ub_wypadkowe, wymiar_etatu, kod_tytulu, prawo_emerytura, data_zgloszenia, podstawa_wymiaru, skladki, dni_swiadczenia, swiadczenie_od, kod_swiadczenia, swiadczenie_do, ub_zdrowotne, kwota_swiadczenia FROM historia_ubezpieczen"
            + Where(Person(HistoryFilterBox, "nazwisko", "pesel")) + " ORDER BY nazwisko, imie, pesel, okres, nr_deklaracji, wersja");
    }

    private void LoadTotalsClick(object sender, EventArgs e)
    {
        LoadTotalsGrid("SELECT wersja, kod_swiadczenia, imie, nazwisko, pesel, liczba_dni, data_od, data_do, etat, data_zatrudnienia FROM rsa"
            + Where(Starts("okres", PeriodBox.Text), SortCheckBox.Checked ? Starts("pesel", PeselFilterBox.Text) : string.Empty) + " ORDER BY nazwisko, imie, data_od");
    }

    private void LoadTotalsByKindClick(object sender, EventArgs e)
    {
        string month = PeriodMonthUpDown.Value.ToString().PadLeft(2, '0') + PeriodYearUpDown.Value;
        LoadTotalsByKind(RcaPerson + "podstawa_er, podstawa_zdr, emerytalna_ub, rentowa_ub, emerytalna_pl, chorobowa_ub, zdrowotna FROM rca"
            + Where(Starts("okres", PeriodBox.Text), PeriodFilterCheck.Checked && PeriodEnabledCheck.Checked ? "identyfikator LIKE '%" + month + "'" : string.Empty,
                SortCheckBox.Checked ? Starts("pesel", PeselFilterBox.Text) : string.Empty) + " ORDER BY identyfikator, wersja, nazwisko, imie");
    }

    private void LoadDetailClick(object sender, EventArgs e)
    {
        LoadDetailGrid(RcaPerson + "okres, podstawa_zdr, zdrowotna, odliczenie, zdrowotna_bp" + (ExtendedColumnsCheck.Checked ? DocumentColumns : string.Empty) + " FROM rca"
            + Where(Person(DetailFilterBox, "nazwisko", "pesel")) + " ORDER BY identyfikator, wersja, nazwisko, imie");
    }

    private void LoadBenefitsClick(object sender, EventArgs e)
    {
        LoadBenefitsGrid(RcaPerson + "kod_swiadczenia, kwota_swiadczenia, data_od, data_do, liczba_dni FROM rsa"
            + Where(Person(DetailFilterBox, "nazwisko", "pesel")) + " ORDER BY identyfikator, wersja, nazwisko, imie, data_od");
    }

    private void LoadContributionsClick(object sender, EventArgs e)
    {
        LoadContributionsGrid(RcaPerson + "podstawa_er, podstawa_chor, emerytalna_ub, rentowa_ub, emerytalna_pl, chorobowa_ub, rentowa_pl, podstawa_wyp, wypadkowa_pl, zdrowotna, spoleczne_ub, spoleczne_pl, podstawa_zdr, zdrowotna_bp, laczna, podstawa_fp, fp, fgsp, fep, spoleczne_bp, etat"
            + (AdditionalInfoCheck.Checked ? DocumentColumns : ", niepelnosprawnosc, uwagi") + " FROM rca"
            + Where(Starts("okres", MainPeriodBox.Text), Person(ContributionsFilterBox, "nazwisko", "pesel")) + " ORDER BY identyfikator, wersja, nazwisko, imie");
    }

    private void LoadRecordsClick(object sender, EventArgs e)
    {
        LoadRecordsGrid("SELECT id, nazwisko_ubezpieczonego, imie_ubezpieczonego, pesel_ubezpieczonego, nip_ubezpieczonego, data_ur_ubezpieczonego, data_zgloszenia, kod_pokrewienstwa, imie_czlonka, nazwisko_czlonka, data_ur_czlonka, pesel_czlonka, nip_czlonka, kod_pocztowy, miejscowosc, gmina, ulica, nr_domu, nr_lokalu, niepelnosprawnosc, wspolne_gospodarstwo, adres_wspolny, typ_identyfikatora, stan FROM czlonkowie_rodziny ORDER BY id");
    }

    private void LoadSortedListClick(object sender, EventArgs e)
    {
        LoadSortedListGrid("SELECT id, nazwisko_ubezpieczonego, imie_ubezpieczonego, pesel_ubezpieczonego, nip_ubezpieczonego, data_ur_ubezpieczonego, kod_pokrewienstwa, nazwisko_czlonka, pesel_czlonka, nip_czlonka, data_ur_czlonka, data_wyrejestrowania FROM czlonkowie_rodziny ORDER BY nazwisko_ubezpieczonego, imie_ubezpieczonego, id");
    }

    // the trial shows the first five rows of a view; from the sixth on its texts and amounts are hidden,
    // as BuildPayrollList and ComparePairs hide them. The rows to hide are taken first and
    // each is masked whole: on a sorted bound grid a masked cell re-sorts the view under the row indexes.
    private static void MaskTrialRows(DataGridView grid)
    {
        List<DataGridViewRow> rows = new List<DataGridViewRow>();
        List<DataRow> boundRows = new List<DataRow>();
        for (int row = 5; row < grid.Rows.Count; row++)
        {
            DataRowView item = grid.Rows[row].DataBoundItem as DataRowView;
            if (item != null)
            {
                boundRows.Add(item.Row);
            }
            else
            {
                rows.Add(grid.Rows[row]);
            }
        }
        foreach (DataRow row in boundRows)
        {
            for (int column = 0; column < row.Table.Columns.Count; column++)
            {
                row[column] = row.Table.Columns[column].DataType == typeof(string) ? StringDecoder.DecodeString(-925222049) : (object)0;
            }
        }
        foreach (DataGridViewRow row in rows)
        {
            for (int column = 0; column < grid.ColumnCount; column++)
            {
                row.Cells[column].Value = grid.Columns[column].ValueType == typeof(string) ? StringDecoder.DecodeString(-925222049) : (object)0;
            }
        }
    }

    private void ajt()
    {
        MaskTrialRows(MainGrid);
    }

    private void ajx()
    {
        MaskTrialRows(ItemGrid);
    }

    private void ajr()
    {
        MaskTrialRows(RegistrationsGrid);
    }

    private void ajs()
    {
        MaskTrialRows(ProfileGrid);
    }

    private void aju()
    {
        MaskTrialRows(HistoryGrid);
    }

    private void ajw()
    {
        MaskTrialRows(TotalsGrid);
    }

    private void ajp()
    {
        MaskTrialRows(DetailGrid);
    }

    private void UpdateSortedListTotals()
    {
        MaskTrialRows(SortedListGrid);
    }

    // every version stays; the rows of a version (column 0) of a document (column 1) that a later one replaced get the color
    private static void MarkOlderVersions(DataGridView grid, Color color)
    {
        foreach (DataGridViewRow row in grid.Rows)
        {
            foreach (DataGridViewRow other in grid.Rows)
            {
                if (Equals(other.Cells[1].Value, row.Cells[1].Value) && Convert.ToInt32(other.Cells[0].Value) > Convert.ToInt32(row.Cells[0].Value))
                {
                    row.DefaultCellStyle.BackColor = color;
                    break;
                }
            }
        }
    }

    // the compact view: the key columns and those that hold a value in some row
    private void ShowCompactView()
    {
        foreach (DataGridViewColumn column in MainGrid.Columns)
        {
            bool used = column.Index < 2;
            for (int row = 0; row < MainGrid.Rows.Count && !used; row++)
            {
                string value = Convert.ToString(MainGrid[column.Index, row].Value);
                used = value != "0" && value.Length > 0;
            }
            column.Visible = used;
        }
    }

    private void MarkOlderDetailVersions()
    {
        MarkOlderVersions(DetailGrid, Color.LightGray);
    }

    private void ShowHistoryRows()
    {
        MarkOlderVersions(resultGrid, Color.LightSalmon);
    }

    // a correction (a version after the first) shows in yellow
    private void ColorMainGrid()
    {
        foreach (DataGridViewRow row in resultGrid.Rows)
        {
            if (Convert.ToInt32(row.Cells[0].Value) > 1)
            {
                row.DefaultCellStyle.BackColor = Color.LightYellow;
            }
        }
    }

    // a break without pay (no amount of benefit) shows in grey
    private void ColorDetailGrid()
    {
        foreach (DataGridViewRow row in DetailGrid.Rows)
        {
            if (Convert.ToString(row.Cells[8].Value).Length == 0)
            {
                row.DefaultCellStyle.BackColor = Color.LightGray;
            }
        }
    }

    // the persons with days of benefits or breaks in the period
    private void ColorTotalsGrid()
    {
        foreach (DataGridViewRow row in TotalsGrid.Rows)
        {
            if (Convert.ToString(row.Cells[15].Value) != "0" || Convert.ToString(row.Cells[17].Value) != "0" || Convert.ToString(row.Cells[18].Value) != "0")
            {
                row.DefaultCellStyle.BackColor = Color.LightGreen;
            }
        }
    }

    // a family member deregistered (W) shows in grey
    private void ColorRecordsGrid()
    {
        foreach (DataGridViewRow row in RecordsGrid.Rows)
        {
            if (Convert.ToString(row.Cells[23].Value) == "W")
            {
                row.DefaultCellStyle.BackColor = Color.LightGray;
            }
        }
    }

    // the comparison: a family member (PESEL, column 11) reported by more than one insured person is marked
    private void ProcessRecordsTable(DataTable table)
    {
        foreach (DataGridViewRow row in RecordsGrid.Rows)
        {
            int reported = 0;
            foreach (DataRow other in table.Rows)
            {
                if (Equals(other[11], row.Cells[11].Value))
                {
                    reported++;
                }
            }
            if (reported > 1)
            {
                row.DefaultCellStyle.BackColor = Color.LightCoral;
            }
        }
    }

    // the accounts: the amounts paid with two decimals
    private void FormatAccountsGrid()
    {
        AccountsGrid.Columns[7].DefaultCellStyle.Format = "N2";
    }

    // ---- the payroll ----

    // the detailed report: the payroll list, then the period's payouts one a line in the report window
    private void ShowDetailedReport(string mainQuery, string secondQuery, string thirdQuery)
    {
        LoadAllTables(mainQuery, secondQuery, thirdQuery);
        OleDbCommand command = new OleDbCommand();
        command.Connection = Connection;
        command.CommandText = thirdQuery;
        BindQueryValues(command);
        DataTable table = new DataTable();
        new OleDbDataAdapter(command).Fill(table);
        reportLines.Clear();
        string[] names = new string[table.Columns.Count];
        for (int column = 0; column < table.Columns.Count; column++)
        {
            names[column] = table.Columns[column].ColumnName;
        }
        reportLines.Add(string.Join(";", names));
        foreach (DataRow row in table.Rows)
        {
            reportLines.Add(string.Join(";", row.ItemArray));
        }
        ReportForm.Title = "Lista płac " + MainPeriodBox.Text + ": wypłaty";
        new ReportForm().ShowDialog();
    }

    // the lines of linesToPrint printed through RenderPrintPage with the print settings of the Wydruki tab
    private void PrintHistoryList()
    {
        PrintFontSize = (int)FontSizeSpinner.Value;
        LineSpacing = (int)LineSpacingUpDown.Value;
        LeftMargin = (int)MarginUpDown.Value;
        defaultFontName = PrintFontBox.Text.Trim();
        LinesPrintDocument.DefaultPageSettings.Landscape = LandscapeCheck.Checked;
        PrintSettingsDialog.Document = LinesPrintDocument;
        if (PrintSettingsDialog.ShowDialog() == DialogResult.OK)
        {
            LinesPrintDocument.Print();
        }
    }

    // the first cells of a row, one line for the print
    private static string JoinCells(DataGridViewRow row, int count)
    {
        string[] cells = new string[count];
        for (int column = 0; column < count; column++)
        {
            cells[column] = Convert.ToString(row.Cells[column].Value);
        }
        return string.Join(" ", cells);
    }

    // the payroll list of a period, printed with the print settings of the Wydruki tab
    private void PrintPayrollList(string period, string year, string month)
    {
        if (PayrollGrid.Rows.Count < 1)
        {
            MessageBox.Show(StringDecoder.DecodeString(-925122585), StringDecoder.DecodeString(-925132371));
            return;
        }
        linesToPrint.Clear();
        linesToPrint.Add("Lista płac " + period + " za " + month + "." + year);
        foreach (DataGridViewRow row in PayrollGrid.Rows)
        {
            linesToPrint.Add(JoinCells(row, Math.Min(17, row.Cells.Count)));
        }
        PrintHistoryList();
    }

    // the payroll list again, with the rates and amounts as they now stand in their boxes
    private void ApplyRateToTemplate()
    {
        BuildPayrollList(this, EventArgs.Empty);
    }

    // ---- files, documents and prints ----

    private void ExportExcelClick(object sender, EventArgs e)
    {
        ExportToExcel(PayrollGrid, true);
    }

    // the name of the PDF file that begins at a line of the list: the first, and one more at each page break
    private string GetOutputFileName(int line)
    {
        return line == 0 ? "wynagr.pdf" : "wynagr_" + line + ".pdf";
    }

    // the history of the insured, printed with the print settings
    private void PrintHistoryGrid()
    {
        linesToPrint.Clear();
        foreach (DataGridViewRow row in HistoryGrid.Rows)
        {
            linesToPrint.Add(JoinCells(row, row.Cells.Count));
        }
        PrintHistoryList();
    }

    // the address of each person of the query, from a file of lines "PESEL#address", shown in the report window
    private void ImportAddresses(string query)
    {
        OpenDialog.Title = StringDecoder.DecodeString(-925108736);
        OpenDialog.Filter = StringDecoder.DecodeString(-925108690);
        OpenDialog.FileName = string.Empty;
        if (OpenDialog.ShowDialog() == DialogResult.Cancel)
        {
            return;
        }
        ImportLines.Clear();
        ImportLines.AddRange(File.ReadAllLines(OpenDialog.FileName, System.Text.Encoding.GetEncoding(StringDecoder.DecodeString(-925182640))));
        OleDbCommand command = new OleDbCommand();
        command.Connection = Connection;
        command.CommandText = query;
        DataTable persons = new DataTable();
        new OleDbDataAdapter(command).Fill(persons);
        reportLines.Clear();
        reportLines.Add("Nazwisko;Imię;PESEL;Adres");
        foreach (DataRow person in persons.Rows)
        {
            string address = FindLookupRow(person[0].ToString());
            reportLines.Add(person[1] + ";" + person[2] + ";" + person[0] + ";" + (address.Length == 0 ? string.Empty : address.Substring(address.IndexOf('#') + 1).Replace('#', ' ')));
        }
        ReportForm.Title = "Adresy";
        new ReportForm().ShowDialog();
    }

    // the chosen rows of the registrations (or the current one) written to a CSV file
    private void ExportSelectedRecord()
    {
        DataTable table = ((DataTable)RegistrationsGrid.DataSource).Clone();
        if (RegistrationsGrid.SelectedRows.Count > 0)
        {
            foreach (DataGridViewRow row in RegistrationsGrid.SelectedRows)
            {
                table.ImportRow(((DataRowView)row.DataBoundItem).Row);
            }
        }
        else
        {
            table.ImportRow(((DataRowView)RegistrationsGrid.CurrentRow.DataBoundItem).Row);
        }
        SaveFileDialog dialog = new SaveFileDialog { Title = StringDecoder.DecodeString(-925182528), DefaultExt = StringDecoder.DecodeString(-925131091), Filter = StringDecoder.DecodeString(-925131101) };
        if (dialog.ShowDialog() == DialogResult.OK)
        {
            WriteViewToCsv(dialog.FileName, new DataView(table));
            MessageBox.Show(StringDecoder.DecodeString(-925182593), StringDecoder.DecodeString(-925182812));
        }
    }

    // the list file of the PDF and print jobs, chosen in a dialog
    private void ImportSourceFile()
    {
        OpenDialog.Title = StringDecoder.DecodeString(-925147096);
        OpenDialog.Filter = StringDecoder.DecodeString(-925108690);
        OpenDialog.FileName = string.Empty;
        if (OpenDialog.ShowDialog() != DialogResult.Cancel)
        {
            ListFileBox.Text = OpenDialog.FileName;
        }
    }

    private void OpenKeduViewer(object sender, EventArgs e)
    {
        new MainForm2().ShowDialog();
    }

}
