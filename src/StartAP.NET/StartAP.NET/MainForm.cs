// MainForm's members that the first commit uses and no file declares: its connection and settings,
// the lists and totals that the jobs fill, the query templates, and the methods that the views call.
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.OleDb;
using System.Data.SqlClient;
using System.Drawing;
using System.Globalization;
using System.Windows.Forms;

public sealed partial class MainForm : Form
{
    public static int DisplayMode;
    public static Color highlightColor = Color.LemonChiffon;
    public static new int DefaultPadding = 7;

    private OleDbConnection Connection;
    private string ConnectionString = string.Empty;
    private SqlConnection ServerConnection;
    private bool IsLocked;
    private string ImportMode = string.Empty;
    private new string CompanyName;
    private string DbUser = string.Empty;
    private string DbServer = string.Empty;
    private string DbPassword = string.Empty;
    private string AuthMode = string.Empty;
    private string AuxiliaryKeyData = string.Empty;
    private string dateFormat = string.Empty;
    private NumberFormatInfo decimalFormat = CultureInfo.CurrentCulture.NumberFormat;
    private int DebugLevel;
    private int ProcessBits;

    private string ReportMode;
    private string LicenseCode;
    private int LicenseLimit;
    // no master password: the secondary key stays unset
    private string DecodedSecondaryKey;
    public string PendingNoteE = string.Empty;
    public string PendingNoteF = string.Empty;
    private string PendingNoteH;
    private string PendingNoteI = string.Empty;
    private string js = string.Empty;
    private string jt = string.Empty;

    private string CurrentPeriod;
    private int recordCount;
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
    private List<string> historyList = new List<string>();
    public List<string> loadedFiles = new List<string>();
    private string defaultFontName;
    private int DefaultSpacing;
    private int DefaultLimit;
    public string fp, fq, fr, fs, ft, fu, fv;

    private string insuranceCodeField = string.Empty;
    private string bankAccountField = string.Empty;
    private string cityField = string.Empty;
    private string emailField = string.Empty;
    private string HeaderQuery = string.Empty;
    private string DetailQuery = string.Empty;
    private string taxOfficeField = string.Empty;
    private string nameField = string.Empty;
    private string secondaryText = string.Empty;
    private string CancelText = string.Empty;
    private string NoteText = string.Empty;
    private string primaryText = string.Empty;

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
            LoadKeyList(PendingNoteH);
        }
    }

    private void CreateDatabaseClick(object sender, EventArgs e)
    {
        CreateSqlDatabase();
    }

    // the passwords of the users table are kept in Base64
    private string DecodeKey(string key)
    {
        return System.Text.Encoding.UTF8.GetString(Convert.FromBase64String(key));
    }

    private void OpenKeduViewer(object sender, EventArgs e)
    {
        new MainForm2().ShowDialog();
    }

    private void aij(string mainQuery, string secondQuery, string thirdQuery) { throw new NotImplementedException(); }
    private void aik(string period, string year, string month) { throw new NotImplementedException(); }
    private void aim() { throw new NotImplementedException(); }
    private void aio() { throw new NotImplementedException(); }
    private void ajp() { throw new NotImplementedException(); }
    private void ajr() { throw new NotImplementedException(); }
    private void ajs() { throw new NotImplementedException(); }
    private void ajt() { throw new NotImplementedException(); }
    private void aju() { throw new NotImplementedException(); }
    private void ajw() { throw new NotImplementedException(); }
    private void ajx() { throw new NotImplementedException(); }
    private void UpdateSortedListTotals() { throw new NotImplementedException(); }
    private void ApplyRateToTemplate() { throw new NotImplementedException(); }
    private void BuildReport(string mainQuery, string secondQuery, string thirdQuery) { throw new NotImplementedException(); }
    private void ColorDetailGrid() { throw new NotImplementedException(); }
    private void ColorMainGrid() { throw new NotImplementedException(); }
    private void ColorRecordsGrid() { throw new NotImplementedException(); }
    private void ColorTotalsGrid() { throw new NotImplementedException(); }
    private void ShowHistoryRows() { throw new NotImplementedException(); }
    private void ProcessRecordsTable(DataTable table) { throw new NotImplementedException(); }
    private void FormatResultGrid() { throw new NotImplementedException(); }
    private void ExportSelectedRecord() { throw new NotImplementedException(); }
    private string GetOutputFileName(int line) { throw new NotImplementedException(); }
    private void ImportAddresses(string query) { throw new NotImplementedException(); }
    private void ImportSourceFile() { throw new NotImplementedException(); }
    private void PrintDriveGrid() { throw new NotImplementedException(); }
}
