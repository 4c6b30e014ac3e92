using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using OutlookStyleControls;

public sealed class MainForm2 : Form
{
  protected int SectionIndex;
  protected string CurrentKey;
  protected string FilePath;
  protected string ItemCode;
  protected string ItemSuffix;
  private IContainer components;
  private OpenFileDialog openFileDialog;
  private SaveFileDialog saveFileDialog;
  private TabControl tabControl;
  private TabPage tabLoad;
  private Label lblReports;
  private ListBox lstReports;
  private Label lblListings;
  private ListBox lstListings;
  private ListBox lstPages;
  private Label lblPages;
  private ListBox lstRecords;
  private Label lblRecords;
  private Button btnOpen;
  private TabPage tabDetails;
  private Label lblRow6Value;
  private Label lblRow5Value;
  private Label lblRow4Value;
  private Label lblRow3Value;
  private Label lblRow2Value;
  private Label lblRow1Value;
  private Label lblRow1Caption;
  private Label lblRow6Caption;
  private Label lblRow5Caption;
  private Label lblRow4Caption;
  private Label lblRow3Caption;
  private Label lblRow2Caption;
  private Label lblDetailsTitle;
  private TabPage tabRecords;
  private SplitContainer splitRecords;
  private Label lblRecordInfo;
  private Label lblRecordInfoCaption;
  private Label lblRecordKey;
  private Label lblRecordKeyCaption;
  private Button btnSaveRecords;
  private DataGridView gridRecords;
  private DataGridViewTextBoxColumn colRecord1;
  private DataGridViewTextBoxColumn colRecord2;
  private DataGridViewTextBoxColumn colRecord3;
  private DataGridViewTextBoxColumn colRecord4;
  private DataGridViewTextBoxColumn colRecord5;
  private DataGridViewTextBoxColumn colRecord6;
  private DataGridViewTextBoxColumn colRecord7;
  private DataGridViewTextBoxColumn colRecord8;
  private DataGridViewTextBoxColumn colRecord9;
  private DataGridViewTextBoxColumn colRecord10;
  private DataGridViewTextBoxColumn colRecord11;
  private DataGridViewTextBoxColumn colRecord12;
  private DataGridViewTextBoxColumn colRecord13;
  private DataGridViewTextBoxColumn colRecord14;
  private DataGridViewTextBoxColumn colRecord15;
  private TabPage tabListings;
  private SplitContainer splitListings;
  private Label lblListingKeyCaption;
  private Label lblListingKey;
  private Button btnSaveListings;
  private DataGridView gridListings;
  private DataGridViewTextBoxColumn colListing1;
  private DataGridViewTextBoxColumn colListing2;
  private DataGridViewTextBoxColumn colListing3;
  private DataGridViewTextBoxColumn colListing4;
  private DataGridViewTextBoxColumn colListing5;
  private DataGridViewTextBoxColumn colListing6;
  private DataGridViewTextBoxColumn colListing7;
  private DataGridViewTextBoxColumn colListing8;
  private DataGridViewTextBoxColumn colListing9;
  private TabPage tabReports;
  private SplitContainer splitReports;
  private OutlookBar outlookBar;
  private Label lblMenuHint;
  private SplitContainer splitMain;
  private DataGridView gridReports;
  private Label lblReportKey;
  private Label lblReportKeyCaption;
  private DataGridViewTextBoxColumn colReport1;
  private DataGridViewTextBoxColumn colReport2;
  private DataGridViewTextBoxColumn colReport3;
  private DataGridViewTextBoxColumn colReport4;
  private DataGridViewTextBoxColumn colReport5;
  private DataGridViewTextBoxColumn colReport6;
  private Button btnSaveReports;
  private Label lblRow1Value2;
  private Label lblRow1Value3;
  private CheckBox chkRawFormat;
  private Label lblRow2Value2;
  private Label lblRow2Value3;
  private Label lblRow3Value2;
  private Label lblRow3Value3;
  private Label lblRow4Value3;
  private Label lblRow4Value2;
  private Label lblRow5Value3;
  private Label lblRow5Value2;
  private Label lblRow8Value;
  private Label lblRow8Caption;
  private Label lblRow7Value;
  private Label lblRow7Caption;
  private Label lblRow9Value;
  private Label lblRow10Value;
  private Label lblRow9Caption;
  private Label lblRow10Caption;

  public List<string> AllLines = new List<string>();
  public List<string> PageLines = new List<string>();
  public List<string> RecordLines = new List<string>();
  public List<string> ListingLines = new List<string>();
  public List<string> ReportLines = new List<string>();
  public List<string> PageCodes = new List<string>();
  public List<string> RecordCodes = new List<string>();
  public List<string> ListingCodes = new List<string>();
  public List<string> ReportCodes = new List<string>();

  public MainForm2()
  {
    InitializeComponent();
  }
  //--------------- Завантаження данних з розміченого файлу------------------------------

  public void ParseRawFile()
  {
    if (File.Exists(FilePath))
    {
      string text = File.ReadAllText(FilePath);

      int startBlock = text.IndexOf(StringDecoder.DecodeString(-925309148));
      int endBlock = text.IndexOf(StringDecoder.DecodeString(-925309097));
      if (startBlock != -1 && endBlock != -1)
      {
        string workString = text.Substring(startBlock, (endBlock + 9 - startBlock));
        AllLines.Add(StringDecoder.DecodeString(-925309148));
        string txt = workString.Remove(0, 8);
        workString = txt;

        int startP = workString.IndexOf(StringDecoder.DecodeString(-925309113));
        int endP = workString.IndexOf(StringDecoder.DecodeString(-925309059));
        if (startP != -1 && endP != -1)
        {
          txt = workString.Substring(startP, (endP + 4 - startP));
          AllLines.Add(txt);
          txt = workString.Remove(startP, (endP + 4 - startP));
          workString = txt;
        }
        startP = workString.IndexOf(StringDecoder.DecodeString(-925309072));
        endP = workString.IndexOf(StringDecoder.DecodeString(-925309081));
        if (startP != -1 && endP != -1)
        {
          txt = workString.Substring(startP, (endP + 5 - startP));
          AllLines.Add(txt);
          txt = workString.Remove(startP, (endP + 5 - startP));
          workString = txt;
        }
        startP = workString.IndexOf(StringDecoder.DecodeString(-925309285));
        endP = workString.IndexOf(StringDecoder.DecodeString(-925309297));
        if (startP != -1 && endP != -1)
        {
          txt = workString.Substring(startP, (endP + 6 - startP));
          AllLines.Add(txt);
          txt = workString.Remove(startP, (endP + 6 - startP));
          workString = txt;
        }
        startP = workString.IndexOf(StringDecoder.DecodeString(-925309312));
        endP = workString.IndexOf(StringDecoder.DecodeString(-925309257));
        if (startP != -1 && endP != -1)
        {
          txt = workString.Substring(startP, (endP + 5 - startP));
          AllLines.Add(txt);
          txt = workString.Remove(startP, (endP + 5 - startP));
          workString = txt;
        }
        startP = workString.IndexOf(StringDecoder.DecodeString(-925309269));
        endP = workString.IndexOf(StringDecoder.DecodeString(-925309279));
        if (startP != -1 && endP != -1)
        {
          txt = workString.Substring(startP, (endP + 4 - startP));
          AllLines.Add(txt);
          txt = workString.Remove(startP, (endP + 4 - startP));
          workString = txt;
        }
        startP = workString.IndexOf(StringDecoder.DecodeString(-925309228));
        endP = workString.IndexOf(StringDecoder.DecodeString(-925309237));
        if (startP != -1 && endP != -1)
        {
          txt = workString.Substring(startP, (endP + 5 - startP));
          AllLines.Add(txt);
          txt = workString.Remove(startP, (endP + 5 - startP));
          workString = txt;
        }
        startP = workString.IndexOf(StringDecoder.DecodeString(-925309185));
        endP = workString.IndexOf(StringDecoder.DecodeString(-925309197));
        if (startP != -1 && endP != -1)
        {
          txt = workString.Substring(startP, (endP + 6 - startP));
          AllLines.Add(txt);
          txt = workString.Remove(startP, (endP + 6 - startP));
          workString = txt;
        }
        startP = workString.IndexOf(StringDecoder.DecodeString(-925309212));
        endP = workString.IndexOf(StringDecoder.DecodeString(-925309415));
        if (startP != -1 && endP != -1)
        {
          txt = workString.Substring(startP, (endP + 7 - startP));
          AllLines.Add(txt);
          txt = workString.Remove(startP, (endP + 7 - startP));
          workString = txt;
        }
        startP = workString.IndexOf(StringDecoder.DecodeString(-925309429));
        endP = workString.IndexOf(StringDecoder.DecodeString(-925309378));
        if (startP != -1 && endP != -1)
        {
          txt = workString.Substring(startP, (endP + 5 - startP));
          AllLines.Add(txt);
          txt = workString.Remove(startP, (endP + 5 - startP));
          workString = txt;
        }
        AllLines.Add(StringDecoder.DecodeString(-925309097));
      }

      startBlock = text.IndexOf(StringDecoder.DecodeString(-925309390));
      endBlock = text.IndexOf(StringDecoder.DecodeString(-925309403));
      if (startBlock != -1 && endBlock != -1)
      {
        string workString = text.Substring(startBlock, (endBlock + 9 - startBlock));
        AllLines.Add(StringDecoder.DecodeString(-925309390));
        string txt = workString.Remove(0, 8);
        workString = txt;
        int startP = workString.IndexOf(StringDecoder.DecodeString(-925309113));
        int endP = workString.IndexOf(StringDecoder.DecodeString(-925309059));
        if (startP != -1 && endP != -1)
        {
          txt = workString.Substring(startP, (endP + 4 - startP));
          AllLines.Add(txt);
          txt = workString.Remove(startP, (endP + 4 - startP));
          workString = txt;
        }
        startP = workString.IndexOf(StringDecoder.DecodeString(-925309072));
        endP = workString.IndexOf(StringDecoder.DecodeString(-925309081));
        if (startP != -1 && endP != -1)
        {
          txt = workString.Substring(startP, (endP + 5 - startP));
          AllLines.Add(txt);
          txt = workString.Remove(startP, (endP + 5 - startP));
          workString = txt;
        }
        startP = workString.IndexOf(StringDecoder.DecodeString(-925309285));
        endP = workString.IndexOf(StringDecoder.DecodeString(-925309297));
        while (startP != -1 && endP != -1)
        {
          startP = workString.IndexOf(StringDecoder.DecodeString(-925309285));
          endP = workString.IndexOf(StringDecoder.DecodeString(-925309297));
          if (startP != -1 && endP != -1)
          {
            txt = workString.Substring(startP, (endP + 6 - startP));
            AllLines.Add(txt);
            txt = workString.Remove(startP, (endP + 6 - startP));
            workString = txt;
          }
          else break;
        }
        AllLines.Add(StringDecoder.DecodeString(-925309403));
      }

      startBlock = text.IndexOf(StringDecoder.DecodeString(-925309355));
      endBlock = text.IndexOf(StringDecoder.DecodeString(-925309372));
      if (startBlock != -1 && endBlock != -1)
      {
        string workString = text.Substring(startBlock, (endBlock + 9 - startBlock));
        AllLines.Add(StringDecoder.DecodeString(-925309355));
        string txt = workString.Remove(0, 8);
        workString = txt;
        int startP = workString.IndexOf(StringDecoder.DecodeString(-925309113));
        int endP = workString.IndexOf(StringDecoder.DecodeString(-925309059));
        if (startP != -1 && endP != -1)
        {
          txt = workString.Substring(startP, (endP + 4 - startP));
          AllLines.Add(txt);
          txt = workString.Remove(startP, (endP + 4 - startP));
          workString = txt;
        }
        startP = workString.IndexOf(StringDecoder.DecodeString(-925309072));
        endP = workString.IndexOf(StringDecoder.DecodeString(-925309081));
        if (startP != -1 && endP != -1)
        {
          txt = workString.Substring(startP, (endP + 5 - startP));
          AllLines.Add(txt);
          txt = workString.Remove(startP, (endP + 5 - startP));
          workString = txt;
        }
        startP = workString.IndexOf(StringDecoder.DecodeString(-925309285));
        endP = workString.IndexOf(StringDecoder.DecodeString(-925309297));
        while (startP != -1 && endP != -1)
        {
          startP = workString.IndexOf(StringDecoder.DecodeString(-925309285));
          endP = workString.IndexOf(StringDecoder.DecodeString(-925309297));
          if (startP != -1 && endP != -1)
          {
            txt = workString.Substring(startP, (endP + 6 - startP));
            AllLines.Add(txt);
            txt = workString.Remove(startP, (endP + 6 - startP));
            workString = txt;
          }
          else break;
        }
        AllLines.Add(StringDecoder.DecodeString(-925309372));
      }

      startBlock = text.IndexOf(StringDecoder.DecodeString(-925309324));
      endBlock = text.IndexOf(StringDecoder.DecodeString(-925309337));
      if (startBlock != -1 && endBlock != -1)
      {
        string workString = text.Substring(startBlock, (endBlock + 9 - startBlock));
        AllLines.Add(StringDecoder.DecodeString(-925309324));
        string txt = workString.Remove(0, 8);
        workString = txt;
        int startP = workString.IndexOf(StringDecoder.DecodeString(-925309113));
        int endP = workString.IndexOf(StringDecoder.DecodeString(-925309059));
        if (startP != -1 && endP != -1)
        {
          txt = workString.Substring(startP, (endP + 4 - startP));
          AllLines.Add(txt);
          txt = workString.Remove(startP, (endP + 4 - startP));
          workString = txt;
        }
        startP = workString.IndexOf(StringDecoder.DecodeString(-925309072));
        endP = workString.IndexOf(StringDecoder.DecodeString(-925309081));
        if (startP != -1 && endP != -1)
        {
          txt = workString.Substring(startP, (endP + 5 - startP));
          AllLines.Add(txt);
          txt = workString.Remove(startP, (endP + 5 - startP));
          workString = txt;
        }
        startP = workString.IndexOf(StringDecoder.DecodeString(-925309285));
        endP = workString.IndexOf(StringDecoder.DecodeString(-925309297));
        while (startP != -1 && endP != -1)
        {
          startP = workString.IndexOf(StringDecoder.DecodeString(-925309285));
          endP = workString.IndexOf(StringDecoder.DecodeString(-925309297));
          if (startP != -1 && endP != -1)
          {
            txt = workString.Substring(startP, (endP + 6 - startP));
            AllLines.Add(txt);
            txt = workString.Remove(startP, (endP + 6 - startP));
            workString = txt;
          }
          else break;
        }
        AllLines.Add(StringDecoder.DecodeString(-925309337));
      }
    }
  }
  //--------------- Завантаження данних з тексту------------------------------
  public void LoadLines()
  {
    if (chkRawFormat.Checked)
    {
      ParseRawFile();
      return;
    }
    // Читання данних
    if (File.Exists(FilePath))
    {
      var sr = new StreamReader(FilePath);
      string line;
      while ((line = sr.ReadLine()) != null)
        AllLines.Add(line);
      sr.Close();
    }
  }
  // --------------------------------------------

  public void IndexSections()
  {
    bool flagGood = false;
    for (int i = 0; i < AllLines.Count; i++)
    {
      if (AllLines[i].IndexOf(StringDecoder.DecodeString(-925309148)) != -1)
      {
        flagGood = true;
        string header = AllLines[(i + 1)];
        int pov = header.IndexOf(StringDecoder.DecodeString(-925310569));
        if (pov != -1)
        {
          header = header.Remove(1, pov + 2);
          pov = header.IndexOf(StringDecoder.DecodeString(-925310569));
          ItemSuffix = header.Substring(pov - 2, 2);
        }
        pov = header.IndexOf(StringDecoder.DecodeString(-925310581));
        if (pov != -1)
        {
          ItemCode = header.Substring(pov - 7, 7);
        }
        PageCodes.Add((ItemCode + StringDecoder.DecodeString(-925110604) + ItemSuffix));
      }

      if (flagGood)
        PageLines.Add(AllLines[i]);
    }
    flagGood = false;
    for (int i = 0; i < AllLines.Count; i++)
    {
      if (AllLines[i].IndexOf(StringDecoder.DecodeString(-925309390)) != -1)
      {
        flagGood = true;
        string header = AllLines[(i + 1)];
        int pov = header.IndexOf(StringDecoder.DecodeString(-925310569));
        if (pov != -1)
        {
          ItemSuffix = header.Substring(pov - 2, 2);
        }
        pov = header.IndexOf(StringDecoder.DecodeString(-925310581));
        if (pov != -1)
        {
          ItemCode = header.Substring(pov - 7, 7);
        }
        RecordCodes.Add((ItemCode + StringDecoder.DecodeString(-925110604) + ItemSuffix));
      }
      if (flagGood)
        RecordLines.Add(AllLines[i]);
    }
    flagGood = false;
    for (int i = 0; i < AllLines.Count; i++)
    {
      if (AllLines[i].IndexOf(StringDecoder.DecodeString(-925309355)) != -1)
      {
        flagGood = true;
        string header = AllLines[(i + 1)];
        int pov = header.IndexOf(StringDecoder.DecodeString(-925310569));
        if (pov != -1)
        {
          ItemSuffix = header.Substring(pov - 2, 2);
        }
        pov = header.IndexOf(StringDecoder.DecodeString(-925310581));
        if (pov != -1)
        {
          ItemCode = header.Substring(pov - 7, 7);
        }
        ListingCodes.Add((ItemCode + StringDecoder.DecodeString(-925110604) + ItemSuffix));
      }
      if (flagGood)
        ListingLines.Add(AllLines[i]);
    }

    flagGood = false;
    for (int i = 0; i < AllLines.Count; i++)
    {
      if (AllLines[i].IndexOf(StringDecoder.DecodeString(-925309324)) != -1)
      {
        flagGood = true;
        string header = AllLines[(i + 1)];
        int pov = header.IndexOf(StringDecoder.DecodeString(-925310569));
        if (pov != -1)
        {
          ItemSuffix = header.Substring(pov - 2, 2);
        }
        pov = header.IndexOf(StringDecoder.DecodeString(-925310581));
        if (pov != -1)
        {
          ItemCode = header.Substring(pov - 7, 7);
        }
        ReportCodes.Add((ItemCode + StringDecoder.DecodeString(-925110604) + ItemSuffix));
      }
      if (flagGood)
        ReportLines.Add(AllLines[i]);
    }
  }

  //   -------------EVENT----------
  private void OutlookBar_Load(object sender, EventArgs e)
  {
  }

  //Вибір у головному меню   -------------EVENT----------
  private void OutlookBar_ButtonClick(object sender, OutlookBar.ButtonClickEventArgs e)
  {
    switch (outlookBar.Buttons.IndexOf(e.SelectedButton))
    {
      case 2:
        Close();
        break;
      case 0:
      case 1:
      case 3:
        break;
      default:
        Close();
        break;
    }
  }

  //    ----   Відкриття файлу   -------------
  private void BtnOpen_Click(object sender, EventArgs e)
  {
    openFileDialog.Title = StringDecoder.DecodeString(-925147096);
    openFileDialog.Filter = StringDecoder.DecodeString(-925310529);
    openFileDialog.FileName = string.Empty;
    openFileDialog.FilterIndex = 1;
    openFileDialog.RestoreDirectory = true;

    AllLines.Clear();
    PageLines.Clear();
    RecordLines.Clear();
    ListingLines.Clear();
    ReportLines.Clear();

    RecordCodes.Clear();
    lstRecords.Items.Clear();

    ListingCodes.Clear();
    lstListings.Items.Clear();

    ReportCodes.Clear();
    lstReports.Items.Clear();

    PageCodes.Clear();
    lstPages.Items.Clear();

    if (openFileDialog.ShowDialog() == DialogResult.Cancel)
      return;

    FilePath = openFileDialog.FileName;
    if (FilePath == string.Empty)
      return;

    LoadLines();
    IndexSections();

    // Заповнення списків партій   -------------
    for (int i = 0; i < RecordCodes.Count; i++)
    {
      lstRecords.Items.Add(RecordCodes[i]);
    }

    for (int i = 0; i < ListingCodes.Count; i++)
    {
      lstListings.Items.Add(ListingCodes[i]);
    }

    for (int i = 0; i < ReportCodes.Count; i++)
    {
      lstReports.Items.Add(ReportCodes[i]);
    }

    for (int i = 0; i < PageCodes.Count; i++)
    {
      lstPages.Items.Add(PageCodes[i]);
    }
  }

  // -------------Поточні данні сторінки --------------
  public void ShowLookupDetails(string selectedKey)
  {
    var flagGood = false;
    // Лічильник
    SectionIndex = 0;
    flagGood = false;
    // Ключ
    CurrentKey = string.Empty;
    ItemSuffix = "";

    ItemCode = "";
    for (int i = 0; i < PageLines.Count; i++)
    {
      if (PageLines[(i + 0)].IndexOf(StringDecoder.DecodeString(-925309148)) != -1)
      {
        flagGood = true;
        // Записуємо ключ
        CurrentKey = PageLines[(i + 1)];
        int pov = CurrentKey.IndexOf(StringDecoder.DecodeString(-925310569));
        if (pov != -1)
        {
          CurrentKey = CurrentKey.Remove(1, pov + 2);
          pov = CurrentKey.IndexOf(StringDecoder.DecodeString(-925310569));
          ItemSuffix = CurrentKey.Substring(pov - 2, 2);
        }
        pov = CurrentKey.IndexOf(StringDecoder.DecodeString(-925310581));
        if (pov != -1)
        {
          ItemCode = CurrentKey.Substring(pov - 7, 7);
        }
        // Лічильник
        SectionIndex = i;

        CurrentKey = (ItemCode + StringDecoder.DecodeString(-925110604) + ItemSuffix);
      }

      if (String.Equals(selectedKey, CurrentKey))
      {
        break;
      }

      flagGood = false;
    }
    if (flagGood == false)
      return;
    flagGood = false;
    // Цикл пошуку партій
    for (int i = SectionIndex; i < PageLines.Count; i++)
    {
      if (PageLines[(i + 0)].IndexOf(StringDecoder.DecodeString(-925309097)) != -1)
      {
        break;
      }
      if (PageLines[(i + 0)].IndexOf(StringDecoder.DecodeString(-925309312)) != -1)
      {
        string s = PageLines[(i + 0)];
        int beg = 0;
        int end = 0;
        int distance = 0;
        beg = s.IndexOf(StringDecoder.DecodeString(-925310516));
        end = s.IndexOf(StringDecoder.DecodeString(-925310569));
        distance = end - (beg + 4);
        if (beg != -1 && end != -1)
        {
          lblRow1Value.Text = s.Substring(beg + 4, distance);
        }
        flagGood = true;
      }
      if (flagGood)
      {
        string s = PageLines[(i + 0)];
        int beg = 0;
        int end = 0;
        int distance = 0;
        beg = s.IndexOf(StringDecoder.DecodeString(-925310516));
        end = s.IndexOf(StringDecoder.DecodeString(-925310569));
        distance = end - (beg + 4);
        if (beg != -1 && end != -1)
        {
          lblRow1Value.Text = s.Substring(beg + 4, distance);
        }
        lblRow1Value2.Text = TextBetween(s, StringDecoder.DecodeString(-925310525), StringDecoder.DecodeString(-925310581), 4, 4);
        lblRow1Value3.Text = TextBetween(s, StringDecoder.DecodeString(-925310474), StringDecoder.DecodeString(-925310483), 4, 4);
        lblRow2Value.Text = TextBetween(s, StringDecoder.DecodeString(-925310495), StringDecoder.DecodeString(-925310700), 4, 4);
        lblRow2Value2.Text = TextBetween(s, StringDecoder.DecodeString(-925310712), StringDecoder.DecodeString(-925310657), 4, 4);
        lblRow2Value3.Text = TextBetween(s, StringDecoder.DecodeString(-925310669), StringDecoder.DecodeString(-925310682), 4, 4);
        lblRow3Value.Text = TextBetween(s, StringDecoder.DecodeString(-925310630), StringDecoder.DecodeString(-925310639), 4, 4);
        lblRow3Value2.Text = TextBetween(s, StringDecoder.DecodeString(-925310651), StringDecoder.DecodeString(-925310600), 4, 4);
        lblRow3Value3.Text = TextBetween(s, StringDecoder.DecodeString(-925310612), StringDecoder.DecodeString(-925310621), 4, 4);
        lblRow4Value.Text = TextBetween(s, StringDecoder.DecodeString(-925310825), StringDecoder.DecodeString(-925310837), 5, 5);
        lblRow4Value2.Text = TextBetween(s, StringDecoder.DecodeString(-925310788), StringDecoder.DecodeString(-925310800), 5, 5);
        lblRow4Value3.Text = TextBetween(s, StringDecoder.DecodeString(-925310811), StringDecoder.DecodeString(-925310759), 5, 5);
        lblRow5Value.Text = TextBetween(s, StringDecoder.DecodeString(-925310774), StringDecoder.DecodeString(-925310722), 5, 5);
        lblRow5Value2.Text = TextBetween(s, StringDecoder.DecodeString(-925310733), StringDecoder.DecodeString(-925310745), 5, 5);
        lblRow5Value3.Text = TextBetween(s, StringDecoder.DecodeString(-925310952), StringDecoder.DecodeString(-925310964), 5, 5);
        lblRow7Value.Text = TextBetween(s, StringDecoder.DecodeString(-925310975), StringDecoder.DecodeString(-925310923), 5, 5);
        lblRow8Value.Text = TextBetween(s, StringDecoder.DecodeString(-925310938), StringDecoder.DecodeString(-925310886), 5, 5);
        flagGood = false;
      }
      if (PageLines[(i + 0)].IndexOf(StringDecoder.DecodeString(-925309212)) != -1)
      {
        string s = PageLines[(i + 0)];
        int beg = s.IndexOf(StringDecoder.DecodeString(-925310516));
        int end = s.IndexOf(StringDecoder.DecodeString(-925310569));
        int distance = end - (beg + 4);
        if (beg != -1 && end != -1)
        {
          lblRow9Value.Text = s.Substring(beg + 4, distance);
        }
        beg = s.IndexOf(StringDecoder.DecodeString(-925310525));
        end = s.IndexOf(StringDecoder.DecodeString(-925310581));
        distance = end - (beg + 4);
        if (beg == -1 || end == -1)
        {
          break;
        }
        lblRow10Value.Text = s.Substring(beg + 4, distance);
        return;
      }
    }
  }

  //     -------------- Поточні данні партії записів   -------------
  private void ShowRecordDetails(string selectedKey)
  {
    var flagGood = false;
    string workS;
    string missing = StringDecoder.DecodeString(-925310897);
    var info = new string[15];
    gridRecords.Columns[3].Width = 40;
    gridRecords.Columns[2].Width = 90;
    // Лічильник
    SectionIndex = 0;
    flagGood = false;
    // Ключ
    CurrentKey = string.Empty;

    ItemSuffix = "";

    ItemCode = "";
    for (int i = 0; i < RecordLines.Count; i++)
    {
      if (RecordLines[(i + 0)].IndexOf(StringDecoder.DecodeString(-925309390)) != -1)
      {
        flagGood = true;
        // Записуємо ключ
        CurrentKey = RecordLines[(i + 1)];
        int pov = CurrentKey.IndexOf(StringDecoder.DecodeString(-925310569));
        if (pov != -1)
        {
          ItemSuffix = CurrentKey.Substring(pov - 2, 2);
        }
        pov = CurrentKey.IndexOf(StringDecoder.DecodeString(-925310581));
        if (pov != -1)
        {
          ItemCode = CurrentKey.Substring(pov - 7, 7);
        }
        // Лічильник
        SectionIndex = i;

        CurrentKey = (ItemCode + StringDecoder.DecodeString(-925110604) + ItemSuffix);
      }

      if (String.Equals(selectedKey, CurrentKey))
      {
        break;
      }
      flagGood = false;
    }

    if (flagGood == false)
      return;
    flagGood = false;
    // Цикл пошуку партій
    for (int i = SectionIndex; i < RecordLines.Count; i++)
    {
      if (RecordLines[(i + 0)].IndexOf(StringDecoder.DecodeString(-925309403)) != -1)
      {
        break;
      }
      if (RecordLines[(i + 0)].IndexOf(StringDecoder.DecodeString(-925309285)) != -1)
      {
        flagGood = true;
      }
      if (RecordLines[(i + 0)].IndexOf(StringDecoder.DecodeString(-925309185)) != -1)
      {
        string s = RecordLines[(i + 0)];
        int beg = 0;
        int end = 0;
        int distance = 0;
        beg = s.IndexOf(StringDecoder.DecodeString(-925310516));
        end = s.IndexOf(StringDecoder.DecodeString(-925310569));
        distance = end - (beg + 4);
        if (beg != -1 && end != -1)
        {
          lblRecordInfo.Text = s.Substring(beg + 4, distance);
        }
      }

      if (flagGood)
      {
        string s = RecordLines[(i + 0)];
        int beg = s.IndexOf(StringDecoder.DecodeString(-925310516));
        int end = s.IndexOf(StringDecoder.DecodeString(-925310569));
        if (beg != -1 && end != -1)
        {
          info[0] = s.Substring(beg + 4, end - (beg + 4));
        }
        info[1] = TextBetween(s, StringDecoder.DecodeString(-925310525), StringDecoder.DecodeString(-925310581), 4, 4);
        info[2] = TextBetween(s, StringDecoder.DecodeString(-925310495), StringDecoder.DecodeString(-925310700), 4, 4);

        // Видаляємо дублікати на початку рядка
        s = s.Remove(1, s.IndexOf(StringDecoder.DecodeString(-925310851)) + 4);
        s = s.Remove(1, s.IndexOf(StringDecoder.DecodeString(-925310516)) + 4);

        info[3] = TextBetween(s, StringDecoder.DecodeString(-925310516), StringDecoder.DecodeString(-925310569), 4, 4);

        workS = TextBetween(s, StringDecoder.DecodeString(-925310495), StringDecoder.DecodeString(-925310700), 4, 4);
        if (workS.IndexOf(StringDecoder.DecodeString(-925222255)) > 0)
        {
          info[4] = AlignAmount(workS);
        }
        else
        {
          info[4] = workS;
        }
        info[5] = AlignAmount(TextBetween(s, StringDecoder.DecodeString(-925310712), StringDecoder.DecodeString(-925310657), 4, 4));
        info[6] = AlignAmount(TextBetween(s, StringDecoder.DecodeString(-925310669), StringDecoder.DecodeString(-925310682), 4, 4));
        info[7] = AlignAmount(TextBetween(s, StringDecoder.DecodeString(-925310630), StringDecoder.DecodeString(-925310639), 4, 4));
        info[8] = AlignAmount(TextBetween(s, StringDecoder.DecodeString(-925310651), StringDecoder.DecodeString(-925310600), 4, 4));
        info[9] = AlignAmount(TextBetween(s, StringDecoder.DecodeString(-925310612), StringDecoder.DecodeString(-925310621), 4, 4));
        info[10] = AlignAmount(TextBetween(s, StringDecoder.DecodeString(-925310825), StringDecoder.DecodeString(-925310837), 5, 5));
        info[11] = AlignAmount(TextBetween(s, StringDecoder.DecodeString(-925310788), StringDecoder.DecodeString(-925310800), 5, 5));
        info[12] = AlignAmount(TextBetween(s, StringDecoder.DecodeString(-925310811), StringDecoder.DecodeString(-925310759), 5, 5));
        info[13] = AlignAmount(TextBetween(s, StringDecoder.DecodeString(-925310774), StringDecoder.DecodeString(-925310722), 5, 5));

        beg = s.IndexOf(StringDecoder.DecodeString(-925310733));
        end = s.IndexOf(StringDecoder.DecodeString(-925310745));
        if (beg != -1 && end != -1)
        {
          workS = AlignAmount(s.Substring(beg + 5, end - (beg + 5)));
        }
        else
        {
          workS = missing;
        }
        info[14] = workS;

        gridRecords.Rows.Add(info);
      }

      if (RecordLines[(i + 0)].IndexOf(StringDecoder.DecodeString(-925309297)) != -1)
      {
        flagGood = false;
      }
    }
  }

  //   -------------- Поточні данні партії переліку   -------------
  private void ShowListingDetails(string selectedKey)
  {
    bool flagGood = false;
    string workS;
    var info = new string[9];
    gridListings.Columns[2].Width = 80;
    gridListings.Columns[3].Width = 50;
    gridListings.Columns[4].Width = 40;
    gridListings.Columns[5].Width = 70;
    gridListings.Columns[6].Width = 70;
    gridListings.Columns[7].Width = 40;
    gridListings.Columns[8].Width = 60;
    gridListings.Columns[8].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;

    // Лічильник
    SectionIndex = 0;
    flagGood = false;
    // Ключ
    CurrentKey = string.Empty;

    ItemSuffix = "";

    ItemCode = "";
    for (int i = 0; i < ListingLines.Count; i++)
    {
      if (ListingLines[(i + 0)].IndexOf(StringDecoder.DecodeString(-925309355)) != -1)
      {
        flagGood = true;
        // Записуємо ключ
        CurrentKey = ListingLines[(i + 1)];
        int pov = CurrentKey.IndexOf(StringDecoder.DecodeString(-925310569));
        if (pov != -1)
        {
          ItemSuffix = CurrentKey.Substring(pov - 2, 2);
        }
        pov = CurrentKey.IndexOf(StringDecoder.DecodeString(-925310581));
        if (pov != -1)
        {
          ItemCode = CurrentKey.Substring(pov - 7, 7);
        }
        // Лічильник
        SectionIndex = i;

        CurrentKey = ItemCode + StringDecoder.DecodeString(-925110604) + ItemSuffix;
      }

      if (String.Equals(selectedKey, CurrentKey)) break;
      flagGood = false;
    }
    if (flagGood == false) return;
    flagGood = false;
    // Цикл пошуку партій
    for (int i = SectionIndex; i < ListingLines.Count; i++)
    {
      if (ListingLines[(i + 0)].IndexOf(StringDecoder.DecodeString(-925309372)) != -1) break;
      if (ListingLines[(i + 0)].IndexOf(StringDecoder.DecodeString(-925309285)) != -1) flagGood = true;

      if (flagGood)
      {
        string s = ListingLines[(i + 0)];
        info[0] = TextBetween(s, StringDecoder.DecodeString(-925310516), StringDecoder.DecodeString(-925310569), 4, 4);
        info[1] = TextBetween(s, StringDecoder.DecodeString(-925310525), StringDecoder.DecodeString(-925310581), 4, 4);
        info[2] = TextBetween(s, StringDecoder.DecodeString(-925310495), StringDecoder.DecodeString(-925310700), 4, 4);

        // Видаляємо дублікати на початку рядка
        s = s.Remove(1, s.IndexOf(StringDecoder.DecodeString(-925310851)) + 4);
        s = s.Remove(1, s.IndexOf(StringDecoder.DecodeString(-925310516)) + 4);

        workS = TextBetween(s, StringDecoder.DecodeString(-925310516), StringDecoder.DecodeString(-925310569), 4, 4);
        s = s.Remove(1, s.IndexOf(StringDecoder.DecodeString(-925310569)) + 4);
        string workS2 = TextBetween(s, StringDecoder.DecodeString(-925310525), StringDecoder.DecodeString(-925310581), 4, 4);
        s = s.Remove(1, s.IndexOf(StringDecoder.DecodeString(-925310581)) + 4);
        string workS3 = TextBetween(s, StringDecoder.DecodeString(-925310474), StringDecoder.DecodeString(-925310483), 4, 4);
        s = s.Remove(1, s.IndexOf(StringDecoder.DecodeString(-925310483)) + 4);
        info[3] = workS + workS2 + workS3;

        info[4] = TextBetween(s, StringDecoder.DecodeString(-925310525), StringDecoder.DecodeString(-925310581), 4, 4);
        info[5] = TextBetween(s, StringDecoder.DecodeString(-925310474), StringDecoder.DecodeString(-925310483), 4, 4);
        info[6] = TextBetween(s, StringDecoder.DecodeString(-925310495), StringDecoder.DecodeString(-925310700), 4, 4);

        int beg = s.IndexOf(StringDecoder.DecodeString(-925310712));
        int end = s.IndexOf(StringDecoder.DecodeString(-925310657));
        int distance = end - (beg + 4);
        if (distance > 0)
        {
          info[7] = s.Substring(beg + 4, distance);
        }
        beg = s.IndexOf(StringDecoder.DecodeString(-925310669));
        if (beg > 0)
        {
          end = s.IndexOf(StringDecoder.DecodeString(-925310682));
          info[8] = s.Substring(beg + 4, end - (beg + 4));
        }
        else
        {
          info[8] = StringDecoder.DecodeString(-925123446);
        }

        gridListings.Rows.Add(info);
      }
      if (ListingLines[(i + 0)].IndexOf(StringDecoder.DecodeString(-925309297)) != -1) flagGood = false;
    }
  }

  //   -------------- Поточні данні партії звіту   -------------
  private void ShowReportDetails(string selectedKey)
  {
    bool flagGood = false;
    string workS;
    var info = new string[6];
    gridReports.Columns[2].Width = 80;
    gridReports.Columns[3].Width = 60;
    gridReports.Columns[4].Width = 70;
    gridReports.Columns[5].Width = 70;
    gridReports.Columns[4].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
    gridReports.Columns[5].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;

    // Лічильник
    SectionIndex = 0;
    flagGood = false;
    // Ключ
    CurrentKey = string.Empty;

    ItemSuffix = "";

    ItemCode = "";
    for (int i = 0; i < ReportLines.Count; i++)
    {
      if (ReportLines[(i + 0)].IndexOf(StringDecoder.DecodeString(-925309324)) != -1)
      {
        flagGood = true;
        // Записуємо ключ
        CurrentKey = ReportLines[(i + 1)];
        int pov = CurrentKey.IndexOf(StringDecoder.DecodeString(-925310569));
        if (pov != -1)
        {
          ItemSuffix = CurrentKey.Substring(pov - 2, 2);
        }
        pov = CurrentKey.IndexOf(StringDecoder.DecodeString(-925310581));
        if (pov != -1)
        {
          ItemCode = CurrentKey.Substring(pov - 7, 7);
        }
        // Лічильник
        SectionIndex = i;

        CurrentKey = (ItemCode + StringDecoder.DecodeString(-925110604) + ItemSuffix);
      }

      if (String.Equals(selectedKey, CurrentKey))
      {
        break;
      }
      flagGood = false;
    }
    if (flagGood == false)
      return;
    flagGood = false;
    // Цикл пошуку партій
    for (int i = SectionIndex; i < ReportLines.Count; i++)
    {
      if (ReportLines[(i + 0)].IndexOf(StringDecoder.DecodeString(-925309337)) != -1)
        break;
      if (ReportLines[(i + 0)].IndexOf(StringDecoder.DecodeString(-925309285)) != -1)
        flagGood = true;

      if (flagGood)
      {
        string s = ReportLines[(i + 0)];
        info[0] = TextBetween(s, StringDecoder.DecodeString(-925310516), StringDecoder.DecodeString(-925310569), 4, 4);
        info[1] = TextBetween(s, StringDecoder.DecodeString(-925310525), StringDecoder.DecodeString(-925310581), 4, 4);
        info[2] = TextBetween(s, StringDecoder.DecodeString(-925310495), StringDecoder.DecodeString(-925310700), 4, 4);

        // Видаляємо дублікати на початку рядка
        s = s.Remove(1, s.IndexOf(StringDecoder.DecodeString(-925310851)) + 4);
        s = s.Remove(1, s.IndexOf(StringDecoder.DecodeString(-925310516)) + 4);

        workS = TextBetween(s, StringDecoder.DecodeString(-925310516), StringDecoder.DecodeString(-925310569), 4, 4);
        s = s.Remove(1, s.IndexOf(StringDecoder.DecodeString(-925310569)) + 4);
        string workS2 = TextBetween(s, StringDecoder.DecodeString(-925310525), StringDecoder.DecodeString(-925310581), 4, 4);
        s = s.Remove(1, s.IndexOf(StringDecoder.DecodeString(-925310581)) + 4);
        string workS3 = TextBetween(s, StringDecoder.DecodeString(-925310474), StringDecoder.DecodeString(-925310483), 4, 4);
        s = s.Remove(1, s.IndexOf(StringDecoder.DecodeString(-925310483)) + 4);
        info[3] = workS + workS2 + workS3;

        info[4] = TextBetween(s, StringDecoder.DecodeString(-925310525), StringDecoder.DecodeString(-925310581), 4, 4);
        info[5] = TextBetween(s, StringDecoder.DecodeString(-925310474), StringDecoder.DecodeString(-925310483), 4, 4);

        gridReports.Rows.Add(info);
      }
      if (ReportLines[(i + 0)].IndexOf(StringDecoder.DecodeString(-925309297)) != -1)
        flagGood = false;
    }
  }

  //   -------------EVENT----------
  private void TabLoad_Click(object sender, EventArgs e)
  {
  }

  //   -------------EVENT----------
  private void LblMenuHint_Click(object sender, EventArgs e)
  {
  }

  //   -------------EVENT----------
  private void GridRecords_CellContentClick(object sender, DataGridViewCellEventArgs e)
  {
  }

  // Завантаження форми   -------------EVENT----------
  private void MainForm2_Load(object sender, EventArgs e)
  {
    tabLoad.BackColor = MainForm.highlightColor;
    tabRecords.BackColor = MainForm.highlightColor;
    gridRecords.BackgroundColor = MainForm.highlightColor;
    gridRecords.DefaultCellStyle.Font = new Font(StringDecoder.DecodeString(-925107211), 8f, FontStyle.Regular);
    for (int i = 3; i < 10; i++)
    {
      gridRecords.Columns[i].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
    }
  }

  //Записати результат у файл  ------   EVENT   ----------
  private void BtnSaveRecords_Click(object sender, EventArgs e)
  {
    var d = new SaveFileDialog();
    d.InitialDirectory = Environment.GetFolderPath(Environment.SpecialFolder.MyComputer);
    d.RestoreDirectory = true;
    d.Title = StringDecoder.DecodeString(-925182528);
    d.DefaultExt = StringDecoder.DecodeString(-925310864);
    d.FileName = StringDecoder.DecodeString(-925310874);
    d.Filter = StringDecoder.DecodeString(-925310059);

    string s = string.Empty;
    s = StringDecoder.DecodeString(-925310045) + lblRecordKey.Text + Environment.NewLine;

    //Заповняемо назви колонок    
    foreach (DataGridViewColumn column in gridRecords.Columns)
    {
      s += column.HeaderText + StringDecoder.DecodeString(-925106312);
    }
    s += Environment.NewLine;
    if (gridRecords.Rows.Count < 1)
    {
      MessageBox.Show(StringDecoder.DecodeString(-925182773), StringDecoder.DecodeString(-925131023));
      d.Dispose();
      return;
    }

    //Заповняемо рядки
    for (int i = 0; i < gridRecords.Rows.Count; i++)
    {
      for (int j = 0; j < gridRecords.Rows[i].Cells.Count; j++)
      {
        if (!string.IsNullOrEmpty(Convert.ToString(gridRecords[j, i].Value)))
        {
          if (j > 0)
            s += StringDecoder.DecodeString(-925106312) + (gridRecords[j, i].Value.ToString());
          else if (string.IsNullOrEmpty(s))
            s = (gridRecords[j, i].Value.ToString());
          else
            s = s + Environment.NewLine + (gridRecords[j, i].Value.ToString());
        }
      }
    }
    if (d.ShowDialog() == DialogResult.OK)
    {
      System.IO.File.WriteAllText(d.FileName, s);
      MessageBox.Show(StringDecoder.DecodeString(-925182593), StringDecoder.DecodeString(-925182812));
    }
    else MessageBox.Show(StringDecoder.DecodeString(-925182773), StringDecoder.DecodeString(-925182728));
    d.Dispose();
  }

  //   ----   EVENT   ---------
  private void LstRecords_SelectedIndexChanged(object sender, EventArgs e)
  {
  }

  // Вибір партії записів  --------------

  private void LstRecords_Click(object sender, EventArgs e)
  {
    string selectedPartij = lstRecords.GetItemText(lstRecords.SelectedItem);
    gridRecords.Rows.Clear();

    lblRecordKey.Text = selectedPartij;
    ShowRecordDetails(selectedPartij);

    //Заповнюємо та вирівнюємо колонки як цифри
    if (MainForm.DisplayMode == 0)
    {
      for (int i = 0; i < gridRecords.Rows.Count; i++)
      {
        if (i % 2 == 0)
        {
          gridRecords[1, i].Value = StringDecoder.DecodeString(-925123216);
          gridRecords[2, i].Value = StringDecoder.DecodeString(-925123234);

          gridRecords[4, i].Value = StringDecoder.DecodeString(-925108897);
          gridRecords[5, i].Value = StringDecoder.DecodeString(-925108897);
          gridRecords[6, i].Value = StringDecoder.DecodeString(-925108897);
          gridRecords[7, i].Value = StringDecoder.DecodeString(-925108897);
          gridRecords[12, i].Value = StringDecoder.DecodeString(-925108897);
          gridRecords[14, i].Value = StringDecoder.DecodeString(-925108897);
        }
        else
        {
          gridRecords[2, i].Value = StringDecoder.DecodeString(-925123234);
        }
        gridRecords[5, i].Value = StringDecoder.DecodeString(-925123234);

      }
    }
  }

  //Вибір партії переліку   ----   EVENT   ---------
  private void LstListings_Click(object sender, EventArgs e)
  {
    string s = lstListings.GetItemText(lstListings.SelectedItem);
    gridListings.Rows.Clear();
    lblListingKey.Text = s;
    ShowListingDetails(s);
  }

  //   ----   EVENT   ---------
  private void LstListings_SelectedIndexChanged(object sender, EventArgs e)
  {
  }

  //Вибір партії звіту   ----   EVENT   ---------
  private void LstReports_Click(object sender, EventArgs e)
  {
    string s = lstReports.GetItemText(lstReports.SelectedItem);
    gridReports.Rows.Clear();
    lblReportKey.Text = s;
    ShowReportDetails(s);
  }

  //Записати результат звіту   ----   EVENT   ---------
  private void BtnSaveReports_Click(object sender, EventArgs e)
  {
    var d = new SaveFileDialog();
    d.InitialDirectory = Environment.GetFolderPath(Environment.SpecialFolder.MyComputer);
    d.RestoreDirectory = true;
    d.Title = StringDecoder.DecodeString(-925182528);
    d.DefaultExt = StringDecoder.DecodeString(-925310864);
    d.FileName = StringDecoder.DecodeString(-925310005);
    d.Filter = StringDecoder.DecodeString(-925310059);

    string s = string.Empty;
    s = StringDecoder.DecodeString(-925309962) + lblReportKey.Text + Environment.NewLine;
    //Заповняемо назви колонок    
    foreach (DataGridViewColumn column in gridReports.Columns)
    {
      s += column.HeaderText + StringDecoder.DecodeString(-925106312);
    }
    s += Environment.NewLine;
    if (gridReports.Rows.Count < 1)
    {
      MessageBox.Show(StringDecoder.DecodeString(-925182773), StringDecoder.DecodeString(-925131023));
      d.Dispose();
      return;
    }
    //Заповняемо рядки
    for (int i = 0; i < gridReports.Rows.Count; i++)
    {
      for (int j = 0; j < gridReports.Rows[i].Cells.Count; j++)
      {
        if (!string.IsNullOrEmpty(Convert.ToString(gridReports[j, i].Value)))
        {
          if (j > 0)
            s += StringDecoder.DecodeString(-925106312) + (gridReports[j, i].Value.ToString());
          else if (string.IsNullOrEmpty(s))
            s = (gridReports[j, i].Value.ToString());
          else
            s = s + Environment.NewLine + (gridReports[j, i].Value.ToString());
        }
      }
    }
    if (d.ShowDialog() == DialogResult.OK)
    {
      System.IO.File.WriteAllText(d.FileName, s);
      MessageBox.Show(StringDecoder.DecodeString(-925182593), StringDecoder.DecodeString(-925182812));
    }
    else MessageBox.Show(StringDecoder.DecodeString(-925182773), StringDecoder.DecodeString(-925182728));
    d.Dispose();
  }

  //Записати результат переліку   ----   EVENT   ---------
  private void BtnSaveListings_Click(object sender, EventArgs e)
  {
    SaveFileDialog saveFileDialog1;
    saveFileDialog1 = new SaveFileDialog();
    saveFileDialog1.InitialDirectory = Environment.GetFolderPath(Environment.SpecialFolder.MyComputer);
    saveFileDialog1.RestoreDirectory = true;
    saveFileDialog1.Title = StringDecoder.DecodeString(-925182528);
    saveFileDialog1.DefaultExt = StringDecoder.DecodeString(-925310864);
    saveFileDialog1.FileName = StringDecoder.DecodeString(-925310178);
    saveFileDialog1.Filter = StringDecoder.DecodeString(-925310059);

    string s = string.Empty;
    s = StringDecoder.DecodeString(-925310195) + lblListingKey.Text + Environment.NewLine;
    //Заповняемо назви колонок    
    foreach (DataGridViewColumn column in gridListings.Columns)
    {
      s += column.HeaderText + StringDecoder.DecodeString(-925106312);
    }
    s += Environment.NewLine;
    if (gridListings.Rows.Count < 1)
    {
      MessageBox.Show(StringDecoder.DecodeString(-925182773), StringDecoder.DecodeString(-925131023));
      saveFileDialog1.Dispose();
      return;
    }
    //Заповняемо рядки

    for (int i = 0; i < gridListings.Rows.Count; i++)
    {
      for (int j = 0; j < gridListings.Rows[i].Cells.Count; j++)
      {
        if (!string.IsNullOrEmpty(Convert.ToString(gridListings[j, i].Value)))
        {
          if (j > 0)
            s += StringDecoder.DecodeString(-925106312) + (gridListings[j, i].Value.ToString());
          else if (string.IsNullOrEmpty(s))
            s = (gridListings[j, i].Value.ToString());
          else
            s = s + Environment.NewLine + (gridListings[j, i].Value.ToString());
        }
      }
    }
    if (saveFileDialog1.ShowDialog() == DialogResult.OK)
    {
      System.IO.File.WriteAllText(saveFileDialog1.FileName, s);
      MessageBox.Show(StringDecoder.DecodeString(-925182593), StringDecoder.DecodeString(-925182812));
    }
    else MessageBox.Show(StringDecoder.DecodeString(-925182773), StringDecoder.DecodeString(-925182728));
    saveFileDialog1.Dispose();
  }

  //Вибір партії сторінок  -------------------   EVENT  --------------
  private void LstPages_Click(object sender, EventArgs e)
  {
    string selectedPartij = lstPages.GetItemText(lstPages.SelectedItem);
    ShowLookupDetails(selectedPartij);
  }

  // Текст між двома мітками
  private static string TextBetween(string text, string startMark, string endMark, int skip, int lengthSkip)
  {
    int beg = text.IndexOf(startMark);
    int end = text.IndexOf(endMark);
    return text.Substring(beg + skip, end - (beg + lengthSkip));
  }

  // Замінює роздільник та вирівнює число праворуч
  private static string AlignAmount(string value)
  {
    int pos = value.IndexOf(StringDecoder.DecodeString(-925222255));
    value = value.Remove(pos, 1);
    value = value.Insert(pos, StringDecoder.DecodeString(-925130814));
    string pad = new string(' ', 11 - value.Length);
    return value.Insert(0, pad);
  }

  //--------------------- generate --------------------------
  protected override void Dispose(bool disposing)
  {
    if (disposing && components != null)
    {
      components.Dispose();
    }
    base.Dispose(disposing);
  }

  private void InitializeComponent()
  {
    ComponentResourceManager resources = new ComponentResourceManager(typeof(MainForm2));
    BarButton barButton1 = new BarButton();
    BarButton barButton2 = new BarButton();
    BarButton barButton3 = new BarButton();
    openFileDialog = new OpenFileDialog();
    saveFileDialog = new SaveFileDialog();
    tabControl = new TabControl();
    tabLoad = new TabPage();
    chkRawFormat = new CheckBox();
    lblReports = new Label();
    lstReports = new ListBox();
    lblListings = new Label();
    lstListings = new ListBox();
    lstPages = new ListBox();
    lblPages = new Label();
    lstRecords = new ListBox();
    lblRecords = new Label();
    btnOpen = new Button();
    tabDetails = new TabPage();
    lblRow9Value = new Label();
    lblRow10Value = new Label();
    lblRow9Caption = new Label();
    lblRow10Caption = new Label();
    lblRow8Value = new Label();
    lblRow8Caption = new Label();
    lblRow7Value = new Label();
    lblRow7Caption = new Label();
    lblRow5Value3 = new Label();
    lblRow5Value2 = new Label();
    lblRow4Value3 = new Label();
    lblRow4Value2 = new Label();
    lblRow3Value3 = new Label();
    lblRow3Value2 = new Label();
    lblRow2Value3 = new Label();
    lblRow2Value2 = new Label();
    lblRow1Value3 = new Label();
    lblRow1Value2 = new Label();
    lblRow6Value = new Label();
    lblRow5Value = new Label();
    lblRow4Value = new Label();
    lblRow3Value = new Label();
    lblRow2Value = new Label();
    lblRow1Value = new Label();
    lblRow1Caption = new Label();
    lblRow6Caption = new Label();
    lblRow5Caption = new Label();
    lblRow4Caption = new Label();
    lblRow3Caption = new Label();
    lblRow2Caption = new Label();
    lblDetailsTitle = new Label();
    tabRecords = new TabPage();
    splitRecords = new SplitContainer();
    lblRecordInfo = new Label();
    lblRecordInfoCaption = new Label();
    lblRecordKey = new Label();
    lblRecordKeyCaption = new Label();
    btnSaveRecords = new Button();
    gridRecords = new DataGridView();
    colRecord1 = new DataGridViewTextBoxColumn();
    colRecord2 = new DataGridViewTextBoxColumn();
    colRecord3 = new DataGridViewTextBoxColumn();
    colRecord4 = new DataGridViewTextBoxColumn();
    colRecord5 = new DataGridViewTextBoxColumn();
    colRecord6 = new DataGridViewTextBoxColumn();
    colRecord7 = new DataGridViewTextBoxColumn();
    colRecord8 = new DataGridViewTextBoxColumn();
    colRecord9 = new DataGridViewTextBoxColumn();
    colRecord10 = new DataGridViewTextBoxColumn();
    colRecord11 = new DataGridViewTextBoxColumn();
    colRecord12 = new DataGridViewTextBoxColumn();
    colRecord13 = new DataGridViewTextBoxColumn();
    colRecord14 = new DataGridViewTextBoxColumn();
    colRecord15 = new DataGridViewTextBoxColumn();
    tabListings = new TabPage();
    splitListings = new SplitContainer();
    lblListingKeyCaption = new Label();
    lblListingKey = new Label();
    btnSaveListings = new Button();
    gridListings = new DataGridView();
    colListing1 = new DataGridViewTextBoxColumn();
    colListing2 = new DataGridViewTextBoxColumn();
    colListing3 = new DataGridViewTextBoxColumn();
    colListing4 = new DataGridViewTextBoxColumn();
    colListing5 = new DataGridViewTextBoxColumn();
    colListing6 = new DataGridViewTextBoxColumn();
    colListing7 = new DataGridViewTextBoxColumn();
    colListing8 = new DataGridViewTextBoxColumn();
    colListing9 = new DataGridViewTextBoxColumn();
    tabReports = new TabPage();
    splitReports = new SplitContainer();
    btnSaveReports = new Button();
    lblReportKey = new Label();
    lblReportKeyCaption = new Label();
    gridReports = new DataGridView();
    colReport1 = new DataGridViewTextBoxColumn();
    colReport2 = new DataGridViewTextBoxColumn();
    colReport3 = new DataGridViewTextBoxColumn();
    colReport4 = new DataGridViewTextBoxColumn();
    colReport5 = new DataGridViewTextBoxColumn();
    colReport6 = new DataGridViewTextBoxColumn();
    lblMenuHint = new Label();
    splitMain = new SplitContainer();
    outlookBar = new OutlookBar();
    tabControl.SuspendLayout();
    tabLoad.SuspendLayout();
    tabDetails.SuspendLayout();
    tabRecords.SuspendLayout();
    splitRecords.Panel1.SuspendLayout();
    splitRecords.Panel2.SuspendLayout();
    splitRecords.SuspendLayout();
    ((ISupportInitialize)gridRecords).BeginInit();
    tabListings.SuspendLayout();
    splitListings.Panel1.SuspendLayout();
    splitListings.Panel2.SuspendLayout();
    splitListings.SuspendLayout();
    ((ISupportInitialize)gridListings).BeginInit();
    tabReports.SuspendLayout();
    splitReports.Panel1.SuspendLayout();
    splitReports.Panel2.SuspendLayout();
    splitReports.SuspendLayout();
    ((ISupportInitialize)gridReports).BeginInit();
    splitMain.Panel1.SuspendLayout();
    splitMain.Panel2.SuspendLayout();
    splitMain.SuspendLayout();
    SuspendLayout();
    openFileDialog.FileName = StringDecoder.DecodeString(-925312685);
    tabControl.Controls.Add(tabLoad);
    tabControl.Controls.Add(tabDetails);
    tabControl.Controls.Add(tabRecords);
    tabControl.Controls.Add(tabListings);
    tabControl.Controls.Add(tabReports);
    tabControl.Dock = DockStyle.Fill;
    tabControl.Location = new Point(0, 0);
    tabControl.Name = StringDecoder.DecodeString(-925310155);
    tabControl.SelectedIndex = 0;
    tabControl.Size = new Size(672, 464);
    tabControl.TabIndex = 0;
    tabLoad.Controls.Add(chkRawFormat);
    tabLoad.Controls.Add(lblReports);
    tabLoad.Controls.Add(lstReports);
    tabLoad.Controls.Add(lblListings);
    tabLoad.Controls.Add(lstListings);
    tabLoad.Controls.Add(lstPages);
    tabLoad.Controls.Add(lblPages);
    tabLoad.Controls.Add(lstRecords);
    tabLoad.Controls.Add(lblRecords);
    tabLoad.Controls.Add(btnOpen);
    tabLoad.Location = new Point(4, 22);
    tabLoad.Name = StringDecoder.DecodeString(-925310175);
    tabLoad.Padding = new Padding(3);
    tabLoad.Size = new Size(664, 438);
    tabLoad.TabIndex = 0;
    tabLoad.Text = StringDecoder.DecodeString(-925310137);
    tabLoad.UseVisualStyleBackColor = true;
    tabLoad.Click += TabLoad_Click;
    chkRawFormat.AutoSize = true;
    chkRawFormat.Location = new Point(290, 123);
    chkRawFormat.Name = StringDecoder.DecodeString(-925310098);
    chkRawFormat.Size = new Size(188, 17);
    chkRawFormat.TabIndex = 11;
    chkRawFormat.Text = StringDecoder.DecodeString(-925310307);
    chkRawFormat.UseVisualStyleBackColor = true;
    lblReports.AutoSize = true;
    lblReports.Font = new Font(StringDecoder.DecodeString(-925181446), 8.25f, FontStyle.Bold, GraphicsUnit.Point, 238);
    lblReports.Location = new Point(496, 164);
    lblReports.Name = StringDecoder.DecodeString(-925182283);
    lblReports.Size = new Size(80, 13);
    lblReports.TabIndex = 10;
    lblReports.Text = StringDecoder.DecodeString(-925310283);
    lstReports.FormattingEnabled = true;
    lstReports.Location = new Point(490, 198);
    lstReports.Name = StringDecoder.DecodeString(-925310301);
    lstReports.Size = new Size(90, 108);
    lstReports.TabIndex = 9;
    lstReports.Click += LstReports_Click;
    lblListings.AutoSize = true;
    lblListings.Font = new Font(StringDecoder.DecodeString(-925181446), 8.25f, FontStyle.Bold, GraphicsUnit.Point, 238);
    lblListings.Location = new Point(385, 168);
    lblListings.Name = StringDecoder.DecodeString(-925182313);
    lblListings.Size = new Size(80, 13);
    lblListings.TabIndex = 8;
    lblListings.Text = StringDecoder.DecodeString(-925310256);
    lstListings.FormattingEnabled = true;
    lstListings.Location = new Point(375, 198);
    lstListings.Name = StringDecoder.DecodeString(-925310210);
    lstListings.Size = new Size(90, 108);
    lstListings.TabIndex = 7;
    lstListings.Click += LstListings_Click;
    lstListings.SelectedIndexChanged += LstListings_SelectedIndexChanged;
    lstPages.FormattingEnabled = true;
    lstPages.Location = new Point(106, 198);
    lstPages.Name = StringDecoder.DecodeString(-925310225);
    lstPages.Size = new Size(90, 108);
    lstPages.TabIndex = 6;
    lstPages.Click += LstPages_Click;
    lblPages.AutoSize = true;
    lblPages.Font = new Font(StringDecoder.DecodeString(-925181446), 8.25f, FontStyle.Bold, GraphicsUnit.Point, 238);
    lblPages.Location = new Point(115, 169);
    lblPages.Name = StringDecoder.DecodeString(-925181516);
    lblPages.Size = new Size(81, 13);
    lblPages.TabIndex = 5;
    lblPages.Text = StringDecoder.DecodeString(-925310436);
    lstRecords.FormattingEnabled = true;
    lstRecords.Location = new Point(246, 198);
    lstRecords.Name = StringDecoder.DecodeString(-925310454);
    lstRecords.Size = new Size(89, 108);
    lstRecords.TabIndex = 4;
    lstRecords.Click += LstRecords_Click;
    lstRecords.SelectedIndexChanged += LstRecords_SelectedIndexChanged;
    lblRecords.AutoSize = true;
    lblRecords.Font = new Font(StringDecoder.DecodeString(-925181446), 8.25f, FontStyle.Bold, GraphicsUnit.Point, 238);
    lblRecords.Location = new Point(244, 169);
    lblRecords.Name = StringDecoder.DecodeString(-925181484);
    lblRecords.Size = new Size(80, 13);
    lblRecords.TabIndex = 2;
    lblRecords.Text = StringDecoder.DecodeString(-925310405);
    btnOpen.BackColor = Color.LemonChiffon;
    btnOpen.FlatStyle = FlatStyle.Flat;
    btnOpen.Font = new Font(StringDecoder.DecodeString(-925181446), 9f, FontStyle.Regular, GraphicsUnit.Point, 238);
    btnOpen.Image = (Image)resources.GetObject(StringDecoder.DecodeString(-925310423));
    btnOpen.ImageAlign = ContentAlignment.MiddleLeft;
    btnOpen.Location = new Point(246, 43);
    btnOpen.Name = StringDecoder.DecodeString(-925310387);
    btnOpen.Size = new Size(179, 58);
    btnOpen.TabIndex = 0;
    btnOpen.Text = StringDecoder.DecodeString(-925310345);
    btnOpen.UseVisualStyleBackColor = false;
    btnOpen.Click += BtnOpen_Click;
    tabDetails.BackColor = Color.LemonChiffon;
    tabDetails.Controls.Add(lblRow9Value);
    tabDetails.Controls.Add(lblRow10Value);
    tabDetails.Controls.Add(lblRow9Caption);
    tabDetails.Controls.Add(lblRow10Caption);
    tabDetails.Controls.Add(lblRow8Value);
    tabDetails.Controls.Add(lblRow8Caption);
    tabDetails.Controls.Add(lblRow7Value);
    tabDetails.Controls.Add(lblRow7Caption);
    tabDetails.Controls.Add(lblRow5Value3);
    tabDetails.Controls.Add(lblRow5Value2);
    tabDetails.Controls.Add(lblRow4Value3);
    tabDetails.Controls.Add(lblRow4Value2);
    tabDetails.Controls.Add(lblRow3Value3);
    tabDetails.Controls.Add(lblRow3Value2);
    tabDetails.Controls.Add(lblRow2Value3);
    tabDetails.Controls.Add(lblRow2Value2);
    tabDetails.Controls.Add(lblRow1Value3);
    tabDetails.Controls.Add(lblRow1Value2);
    tabDetails.Controls.Add(lblRow6Value);
    tabDetails.Controls.Add(lblRow5Value);
    tabDetails.Controls.Add(lblRow4Value);
    tabDetails.Controls.Add(lblRow3Value);
    tabDetails.Controls.Add(lblRow2Value);
    tabDetails.Controls.Add(lblRow1Value);
    tabDetails.Controls.Add(lblRow1Caption);
    tabDetails.Controls.Add(lblRow6Caption);
    tabDetails.Controls.Add(lblRow5Caption);
    tabDetails.Controls.Add(lblRow4Caption);
    tabDetails.Controls.Add(lblRow3Caption);
    tabDetails.Controls.Add(lblRow2Caption);
    tabDetails.Controls.Add(lblDetailsTitle);
    tabDetails.Location = new Point(4, 22);
    tabDetails.Name = StringDecoder.DecodeString(-925139334);
    tabDetails.Padding = new Padding(3);
    tabDetails.Size = new Size(664, 438);
    tabDetails.TabIndex = 1;
    tabDetails.Text = StringDecoder.DecodeString(-925139349);
    lblRow9Value.AutoSize = true;
    lblRow9Value.Location = new Point(151, 288);
    lblRow9Value.Name = StringDecoder.DecodeString(-925303396);
    lblRow9Value.Size = new Size(28, 13);
    lblRow9Value.TabIndex = 30;
    lblRow9Value.Text = StringDecoder.DecodeString(-925108897);
    lblRow10Value.AutoSize = true;
    lblRow10Value.Location = new Point(151, 311);
    lblRow10Value.Name = StringDecoder.DecodeString(-925303408);
    lblRow10Value.Size = new Size(28, 13);
    lblRow10Value.TabIndex = 29;
    lblRow10Value.Text = StringDecoder.DecodeString(-925108897);
    lblRow9Caption.AutoSize = true;
    lblRow9Caption.Location = new Point(93, 288);
    lblRow9Caption.Name = StringDecoder.DecodeString(-925159045);
    lblRow9Caption.Size = new Size(20, 13);
    lblRow9Caption.TabIndex = 28;
    lblRow9Caption.Text = StringDecoder.DecodeString(-925303422);
    lblRow10Caption.AutoSize = true;
    lblRow10Caption.Location = new Point(78, 311);
    lblRow10Caption.Name = StringDecoder.DecodeString(-925142622);
    lblRow10Caption.Size = new Size(35, 13);
    lblRow10Caption.TabIndex = 27;
    lblRow10Caption.Text = StringDecoder.DecodeString(-925303365);
    lblRow8Value.AutoSize = true;
    lblRow8Value.Location = new Point(151, 264);
    lblRow8Value.Name = StringDecoder.DecodeString(-925303382);
    lblRow8Value.Size = new Size(28, 13);
    lblRow8Value.TabIndex = 26;
    lblRow8Value.Text = StringDecoder.DecodeString(-925108897);
    lblRow8Caption.AutoSize = true;
    lblRow8Caption.Location = new Point(6, 264);
    lblRow8Caption.Name = StringDecoder.DecodeString(-925158149);
    lblRow8Caption.Size = new Size(108, 13);
    lblRow8Caption.TabIndex = 25;
    lblRow8Caption.Text = StringDecoder.DecodeString(-925126798);
    lblRow7Value.AutoSize = true;
    lblRow7Value.Location = new Point(151, 231);
    lblRow7Value.Name = StringDecoder.DecodeString(-925303335);
    lblRow7Value.Size = new Size(28, 13);
    lblRow7Value.TabIndex = 24;
    lblRow7Value.Text = StringDecoder.DecodeString(-925108897);
    lblRow7Caption.AutoSize = true;
    lblRow7Caption.Location = new Point(3, 231);
    lblRow7Caption.Name = StringDecoder.DecodeString(-925158276);
    lblRow7Caption.Size = new Size(104, 13);
    lblRow7Caption.TabIndex = 23;
    lblRow7Caption.Text = StringDecoder.DecodeString(-925126713);
    lblRow5Value3.AutoSize = true;
    lblRow5Value3.Location = new Point(373, 159);
    lblRow5Value3.Name = StringDecoder.DecodeString(-925303356);
    lblRow5Value3.Size = new Size(28, 13);
    lblRow5Value3.TabIndex = 22;
    lblRow5Value3.Text = StringDecoder.DecodeString(-925108897);
    lblRow5Value2.AutoSize = true;
    lblRow5Value2.Location = new Point(256, 159);
    lblRow5Value2.Name = StringDecoder.DecodeString(-925303309);
    lblRow5Value2.Size = new Size(28, 13);
    lblRow5Value2.TabIndex = 21;
    lblRow5Value2.Text = StringDecoder.DecodeString(-925108897);
    lblRow4Value3.AutoSize = true;
    lblRow4Value3.Location = new Point(373, 127);
    lblRow4Value3.Name = StringDecoder.DecodeString(-925303522);
    lblRow4Value3.Size = new Size(28, 13);
    lblRow4Value3.TabIndex = 20;
    lblRow4Value3.Text = StringDecoder.DecodeString(-925108897);
    lblRow4Value2.AutoSize = true;
    lblRow4Value2.Location = new Point(256, 127);
    lblRow4Value2.Name = StringDecoder.DecodeString(-925303542);
    lblRow4Value2.Size = new Size(28, 13);
    lblRow4Value2.TabIndex = 19;
    lblRow4Value2.Text = StringDecoder.DecodeString(-925108897);
    lblRow3Value3.AutoSize = true;
    lblRow3Value3.Location = new Point(361, 101);
    lblRow3Value3.Name = StringDecoder.DecodeString(-925303498);
    lblRow3Value3.Size = new Size(40, 13);
    lblRow3Value3.TabIndex = 18;
    lblRow3Value3.Text = StringDecoder.DecodeString(-925303515);
    lblRow3Value2.AutoSize = true;
    lblRow3Value2.Location = new Point(244, 101);
    lblRow3Value2.Name = StringDecoder.DecodeString(-925303468);
    lblRow3Value2.Size = new Size(40, 13);
    lblRow3Value2.TabIndex = 17;
    lblRow3Value2.Text = StringDecoder.DecodeString(-925303515);
    lblRow2Value3.AutoSize = true;
    lblRow2Value3.Location = new Point(361, 74);
    lblRow2Value3.Name = StringDecoder.DecodeString(-925303485);
    lblRow2Value3.Size = new Size(40, 13);
    lblRow2Value3.TabIndex = 16;
    lblRow2Value3.Text = StringDecoder.DecodeString(-925303515);
    lblRow2Value2.AutoSize = true;
    lblRow2Value2.Location = new Point(244, 74);
    lblRow2Value2.Name = StringDecoder.DecodeString(-925303445);
    lblRow2Value2.Size = new Size(40, 13);
    lblRow2Value2.TabIndex = 15;
    lblRow2Value2.Text = StringDecoder.DecodeString(-925303515);
    lblRow1Value3.AutoSize = true;
    lblRow1Value3.Location = new Point(361, 50);
    lblRow1Value3.Name = StringDecoder.DecodeString(-925303661);
    lblRow1Value3.Size = new Size(40, 13);
    lblRow1Value3.TabIndex = 14;
    lblRow1Value3.Text = StringDecoder.DecodeString(-925303515);
    lblRow1Value2.AutoSize = true;
    lblRow1Value2.Location = new Point(244, 50);
    lblRow1Value2.Name = StringDecoder.DecodeString(-925303619);
    lblRow1Value2.Size = new Size(40, 13);
    lblRow1Value2.TabIndex = 13;
    lblRow1Value2.Text = StringDecoder.DecodeString(-925303515);
    lblRow6Value.AutoSize = true;
    lblRow6Value.Location = new Point(151, 184);
    lblRow6Value.Name = StringDecoder.DecodeString(-925303637);
    lblRow6Value.Size = new Size(28, 13);
    lblRow6Value.TabIndex = 12;
    lblRow6Value.Text = StringDecoder.DecodeString(-925108897);
    lblRow5Value.AutoSize = true;
    lblRow5Value.Location = new Point(151, 159);
    lblRow5Value.Name = StringDecoder.DecodeString(-925303594);
    lblRow5Value.Size = new Size(28, 13);
    lblRow5Value.TabIndex = 11;
    lblRow5Value.Text = StringDecoder.DecodeString(-925108897);
    lblRow4Value.AutoSize = true;
    lblRow4Value.Location = new Point(151, 127);
    lblRow4Value.Name = StringDecoder.DecodeString(-925303607);
    lblRow4Value.Size = new Size(28, 13);
    lblRow4Value.TabIndex = 10;
    lblRow4Value.Text = StringDecoder.DecodeString(-925108897);
    lblRow3Value.AutoSize = true;
    lblRow3Value.Location = new Point(151, 101);
    lblRow3Value.Name = StringDecoder.DecodeString(-925303559);
    lblRow3Value.Size = new Size(28, 13);
    lblRow3Value.TabIndex = 9;
    lblRow3Value.Text = StringDecoder.DecodeString(-925108897);
    lblRow2Value.AutoSize = true;
    lblRow2Value.Location = new Point(151, 74);
    lblRow2Value.Name = StringDecoder.DecodeString(-925303576);
    lblRow2Value.Size = new Size(28, 13);
    lblRow2Value.TabIndex = 8;
    lblRow2Value.Text = StringDecoder.DecodeString(-925108897);
    lblRow1Value.AutoSize = true;
    lblRow1Value.Location = new Point(151, 50);
    lblRow1Value.Name = StringDecoder.DecodeString(-925303788);
    lblRow1Value.Size = new Size(28, 13);
    lblRow1Value.TabIndex = 7;
    lblRow1Value.Text = StringDecoder.DecodeString(-925108897);
    lblRow1Caption.AutoSize = true;
    lblRow1Caption.Location = new Point(44, 50);
    lblRow1Caption.Name = StringDecoder.DecodeString(-925159335);
    lblRow1Caption.Size = new Size(34, 13);
    lblRow1Caption.TabIndex = 6;
    lblRow1Caption.Text = StringDecoder.DecodeString(-925303802);
    lblRow6Caption.AutoSize = true;
    lblRow6Caption.Location = new Point(25, 193);
    lblRow6Caption.Name = StringDecoder.DecodeString(-925312710);
    lblRow6Caption.Size = new Size(60, 13);
    lblRow6Caption.TabIndex = 5;
    lblRow6Caption.Text = StringDecoder.DecodeString(-925303747);
    lblRow5Caption.AutoSize = true;
    lblRow5Caption.Location = new Point(41, 159);
    lblRow5Caption.Name = StringDecoder.DecodeString(-925139480);
    lblRow5Caption.Size = new Size(44, 13);
    lblRow5Caption.TabIndex = 4;
    lblRow5Caption.Text = StringDecoder.DecodeString(-925303765);
    lblRow4Caption.AutoSize = true;
    lblRow4Caption.Location = new Point(45, 127);
    lblRow4Caption.Name = StringDecoder.DecodeString(-925157533);
    lblRow4Caption.Size = new Size(40, 13);
    lblRow4Caption.TabIndex = 3;
    lblRow4Caption.Text = StringDecoder.DecodeString(-925303713);
    lblRow3Caption.AutoSize = true;
    lblRow3Caption.Location = new Point(53, 101);
    lblRow3Caption.Name = StringDecoder.DecodeString(-925312612);
    lblRow3Caption.Size = new Size(32, 13);
    lblRow3Caption.TabIndex = 2;
    lblRow3Caption.Text = StringDecoder.DecodeString(-925139658);
    lblRow2Caption.AutoSize = true;
    lblRow2Caption.Location = new Point(23, 74);
    lblRow2Caption.Name = StringDecoder.DecodeString(-925158263);
    lblRow2Caption.Size = new Size(62, 13);
    lblRow2Caption.TabIndex = 1;
    lblRow2Caption.Text = StringDecoder.DecodeString(-925303734);
    lblDetailsTitle.AutoSize = true;
    lblDetailsTitle.Font = new Font(StringDecoder.DecodeString(-925181446), 8.25f, FontStyle.Bold, GraphicsUnit.Point, 238);
    lblDetailsTitle.Location = new Point(93, 20);
    lblDetailsTitle.Name = StringDecoder.DecodeString(-925157590);
    lblDetailsTitle.Size = new Size(123, 13);
    lblDetailsTitle.TabIndex = 0;
    lblDetailsTitle.Text = StringDecoder.DecodeString(-925303685);
    tabRecords.Controls.Add(splitRecords);
    tabRecords.Location = new Point(4, 22);
    tabRecords.Name = StringDecoder.DecodeString(-925302900);
    tabRecords.Padding = new Padding(3);
    tabRecords.Size = new Size(664, 438);
    tabRecords.TabIndex = 2;
    tabRecords.Text = StringDecoder.DecodeString(-925127400);
    tabRecords.UseVisualStyleBackColor = true;
    splitRecords.Dock = DockStyle.Fill;
    splitRecords.Location = new Point(3, 3);
    splitRecords.Name = StringDecoder.DecodeString(-925302851);
    splitRecords.Orientation = Orientation.Horizontal;
    splitRecords.Panel1.Controls.Add(lblRecordInfo);
    splitRecords.Panel1.Controls.Add(lblRecordInfoCaption);
    splitRecords.Panel1.Controls.Add(lblRecordKey);
    splitRecords.Panel1.Controls.Add(lblRecordKeyCaption);
    splitRecords.Panel1.Controls.Add(btnSaveRecords);
    splitRecords.Panel2.Controls.Add(gridRecords);
    splitRecords.Size = new Size(658, 432);
    splitRecords.SplitterDistance = 70;
    splitRecords.TabIndex = 0;
    lblRecordInfo.AutoSize = true;
    lblRecordInfo.Font = new Font(StringDecoder.DecodeString(-925181446), 9f, FontStyle.Regular, GraphicsUnit.Point, 238);
    lblRecordInfo.Location = new Point(332, 26);
    lblRecordInfo.Name = StringDecoder.DecodeString(-925302878);
    lblRecordInfo.Size = new Size(13, 15);
    lblRecordInfo.TabIndex = 4;
    lblRecordInfo.Text = StringDecoder.DecodeString(-925169851);
    lblRecordInfoCaption.AutoSize = true;
    lblRecordInfoCaption.Location = new Point(225, 27);
    lblRecordInfoCaption.Name = StringDecoder.DecodeString(-925182423);
    lblRecordInfoCaption.Size = new Size(90, 13);
    lblRecordInfoCaption.TabIndex = 3;
    lblRecordInfoCaption.Text = StringDecoder.DecodeString(-925302830);
    lblRecordKey.AutoSize = true;
    lblRecordKey.Font = new Font(StringDecoder.DecodeString(-925181446), 9f, FontStyle.Regular, GraphicsUnit.Point, 238);
    lblRecordKey.Location = new Point(158, 27);
    lblRecordKey.Name = StringDecoder.DecodeString(-925302790);
    lblRecordKey.Size = new Size(16, 15);
    lblRecordKey.TabIndex = 2;
    lblRecordKey.Text = StringDecoder.DecodeString(-925155687);
    lblRecordKeyCaption.AutoSize = true;
    lblRecordKeyCaption.Location = new Point(44, 29);
    lblRecordKeyCaption.Name = StringDecoder.DecodeString(-925182246);
    lblRecordKeyCaption.Size = new Size(99, 13);
    lblRecordKeyCaption.TabIndex = 1;
    lblRecordKeyCaption.Text = StringDecoder.DecodeString(-925302802);
    btnSaveRecords.BackColor = Color.LemonChiffon;
    btnSaveRecords.FlatStyle = FlatStyle.Flat;
    btnSaveRecords.Font = new Font(StringDecoder.DecodeString(-925181446), 8.25f, FontStyle.Bold, GraphicsUnit.Point, 238);
    btnSaveRecords.ImageAlign = ContentAlignment.TopCenter;
    btnSaveRecords.Location = new Point(474, 8);
    btnSaveRecords.Name = StringDecoder.DecodeString(-925303018);
    btnSaveRecords.Size = new Size(54, 60);
    btnSaveRecords.TabIndex = 0;
    btnSaveRecords.Text = StringDecoder.DecodeString(-925302978);
    btnSaveRecords.TextAlign = ContentAlignment.BottomCenter;
    btnSaveRecords.UseVisualStyleBackColor = false;
    btnSaveRecords.Click += BtnSaveRecords_Click;
    gridRecords.AllowUserToAddRows = false;
    gridRecords.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
    gridRecords.Columns.AddRange(new DataGridViewColumn[]
    {
      colRecord1, colRecord2, colRecord3, colRecord4, colRecord5, colRecord6, colRecord7, colRecord8, colRecord9, colRecord10,
      colRecord11, colRecord12, colRecord13, colRecord14, colRecord15
    });
    gridRecords.Dock = DockStyle.Fill;
    gridRecords.Location = new Point(0, 0);
    gridRecords.Name = StringDecoder.DecodeString(-925167724);
    gridRecords.ReadOnly = true;
    gridRecords.Size = new Size(658, 358);
    gridRecords.TabIndex = 0;
    gridRecords.CellContentClick += GridRecords_CellContentClick;
    colRecord1.HeaderText = StringDecoder.DecodeString(-925110698);
    colRecord1.Name = StringDecoder.DecodeString(-925110698);
    colRecord1.ReadOnly = true;
    colRecord2.HeaderText = StringDecoder.DecodeString(-925110711);
    colRecord2.Name = StringDecoder.DecodeString(-925302991);
    colRecord2.ReadOnly = true;
    colRecord3.HeaderText = StringDecoder.DecodeString(-925181893);
    colRecord3.Name = StringDecoder.DecodeString(-925181893);
    colRecord3.ReadOnly = true;
    colRecord4.HeaderText = StringDecoder.DecodeString(-925134578);
    colRecord4.Name = StringDecoder.DecodeString(-925106663);
    colRecord4.ReadOnly = true;
    colRecord5.HeaderText = StringDecoder.DecodeString(-925303004);
    colRecord5.Name = StringDecoder.DecodeString(-925302915);
    colRecord5.ReadOnly = true;
    colRecord6.HeaderText = StringDecoder.DecodeString(-925302934);
    colRecord6.Name = StringDecoder.DecodeString(-925303163);
    colRecord6.ReadOnly = true;
    colRecord7.HeaderText = StringDecoder.DecodeString(-925303115);
    colRecord7.Name = StringDecoder.DecodeString(-925303090);
    colRecord7.ReadOnly = true;
    colRecord8.HeaderText = StringDecoder.DecodeString(-925303044);
    colRecord8.Name = StringDecoder.DecodeString(-925303273);
    colRecord8.ReadOnly = true;
    colRecord9.HeaderText = StringDecoder.DecodeString(-925303292);
    colRecord9.Name = StringDecoder.DecodeString(-925303261);
    colRecord9.ReadOnly = true;
    colRecord10.HeaderText = StringDecoder.DecodeString(-925303214);
    colRecord10.Name = StringDecoder.DecodeString(-925303183);
    colRecord10.ReadOnly = true;
    colRecord11.HeaderText = StringDecoder.DecodeString(-925127694);
    colRecord11.Name = StringDecoder.DecodeString(-925303200);
    colRecord11.ReadOnly = true;
    colRecord12.HeaderText = StringDecoder.DecodeString(-925304429);
    colRecord12.Name = StringDecoder.DecodeString(-925304402);
    colRecord12.ReadOnly = true;
    colRecord13.HeaderText = StringDecoder.DecodeString(-925304414);
    colRecord13.Name = StringDecoder.DecodeString(-925304383);
    colRecord13.ReadOnly = true;
    colRecord14.HeaderText = StringDecoder.DecodeString(-925127819);
    colRecord14.Name = StringDecoder.DecodeString(-925304331);
    colRecord14.ReadOnly = true;
    colRecord15.HeaderText = StringDecoder.DecodeString(-925304343);
    colRecord15.Name = StringDecoder.DecodeString(-925304557);
    colRecord15.ReadOnly = true;
    tabListings.Controls.Add(splitListings);
    tabListings.Location = new Point(4, 22);
    tabListings.Name = StringDecoder.DecodeString(-925304572);
    tabListings.Padding = new Padding(3);
    tabListings.Size = new Size(664, 438);
    tabListings.TabIndex = 3;
    tabListings.Text = StringDecoder.DecodeString(-925167693);
    tabListings.UseVisualStyleBackColor = true;
    splitListings.Dock = DockStyle.Fill;
    splitListings.Location = new Point(3, 3);
    splitListings.Name = StringDecoder.DecodeString(-925304523);
    splitListings.Orientation = Orientation.Horizontal;
    splitListings.Panel1.Controls.Add(lblListingKeyCaption);
    splitListings.Panel1.Controls.Add(lblListingKey);
    splitListings.Panel1.Controls.Add(btnSaveListings);
    splitListings.Panel2.Controls.Add(gridListings);
    splitListings.Size = new Size(658, 432);
    splitListings.SplitterDistance = 70;
    splitListings.TabIndex = 0;
    lblListingKeyCaption.AutoSize = true;
    lblListingKeyCaption.Location = new Point(7, 34);
    lblListingKeyCaption.Name = StringDecoder.DecodeString(-925158460);
    lblListingKeyCaption.Size = new Size(99, 13);
    lblListingKeyCaption.TabIndex = 3;
    lblListingKeyCaption.Text = StringDecoder.DecodeString(-925304486);
    lblListingKey.AutoSize = true;
    lblListingKey.Location = new Point(112, 34);
    lblListingKey.Name = StringDecoder.DecodeString(-925304510);
    lblListingKey.Size = new Size(16, 13);
    lblListingKey.TabIndex = 2;
    lblListingKey.Text = StringDecoder.DecodeString(-925155687);
    btnSaveListings.BackColor = Color.LemonChiffon;
    btnSaveListings.FlatStyle = FlatStyle.Flat;
    btnSaveListings.Font = new Font(StringDecoder.DecodeString(-925181446), 8.25f, FontStyle.Bold, GraphicsUnit.Point, 238);
    btnSaveListings.ImageAlign = ContentAlignment.TopCenter;
    btnSaveListings.Location = new Point(399, 3);
    btnSaveListings.Name = StringDecoder.DecodeString(-925304458);
    btnSaveListings.Size = new Size(54, 60);
    btnSaveListings.TabIndex = 1;
    btnSaveListings.Text = StringDecoder.DecodeString(-925304674);
    btnSaveListings.TextAlign = ContentAlignment.BottomCenter;
    btnSaveListings.UseVisualStyleBackColor = false;
    btnSaveListings.Click += BtnSaveListings_Click;
    gridListings.AllowUserToAddRows = false;
    gridListings.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
    gridListings.Columns.AddRange(new DataGridViewColumn[]
    {
      colListing1, colListing2, colListing3, colListing4, colListing5, colListing6, colListing7, colListing8, colListing9
    });
    gridListings.Dock = DockStyle.Fill;
    gridListings.Location = new Point(0, 0);
    gridListings.Name = StringDecoder.DecodeString(-925304687);
    gridListings.Size = new Size(658, 358);
    gridListings.TabIndex = 0;
    colListing1.HeaderText = StringDecoder.DecodeString(-925110698);
    colListing1.Name = StringDecoder.DecodeString(-925304645);
    colListing2.HeaderText = StringDecoder.DecodeString(-925110711);
    colListing2.Name = StringDecoder.DecodeString(-925304663);
    colListing3.HeaderText = StringDecoder.DecodeString(-925181893);
    colListing3.Name = StringDecoder.DecodeString(-925304613);
    colListing4.HeaderText = StringDecoder.DecodeString(-925304630);
    colListing4.Name = StringDecoder.DecodeString(-925181156);
    colListing5.HeaderText = StringDecoder.DecodeString(-925304582);
    colListing5.Name = StringDecoder.DecodeString(-925181170);
    colListing6.HeaderText = StringDecoder.DecodeString(-925304600);
    colListing6.Name = StringDecoder.DecodeString(-925181184);
    colListing7.HeaderText = StringDecoder.DecodeString(-925304806);
    colListing7.Name = StringDecoder.DecodeString(-925181134);
    colListing8.HeaderText = StringDecoder.DecodeString(-925128769);
    colListing8.Name = StringDecoder.DecodeString(-925181148);
    colListing9.HeaderText = StringDecoder.DecodeString(-925127491);
    colListing9.Name = StringDecoder.DecodeString(-925181098);
    tabReports.Controls.Add(splitReports);
    tabReports.Location = new Point(4, 22);
    tabReports.Name = StringDecoder.DecodeString(-925304820);
    tabReports.Padding = new Padding(3);
    tabReports.Size = new Size(664, 438);
    tabReports.TabIndex = 4;
    tabReports.Text = StringDecoder.DecodeString(-925170385);
    tabReports.UseVisualStyleBackColor = true;
    splitReports.Dock = DockStyle.Fill;
    splitReports.Location = new Point(3, 3);
    splitReports.Name = StringDecoder.DecodeString(-925304771);
    splitReports.Orientation = Orientation.Horizontal;
    splitReports.Panel1.Controls.Add(btnSaveReports);
    splitReports.Panel1.Controls.Add(lblReportKey);
    splitReports.Panel1.Controls.Add(lblReportKeyCaption);
    splitReports.Panel2.Controls.Add(gridReports);
    splitReports.Size = new Size(658, 432);
    splitReports.SplitterDistance = 70;
    splitReports.TabIndex = 0;
    btnSaveReports.BackColor = Color.LemonChiffon;
    btnSaveReports.FlatStyle = FlatStyle.Flat;
    btnSaveReports.Font = new Font(StringDecoder.DecodeString(-925181446), 8.25f, FontStyle.Bold, GraphicsUnit.Point, 238);
    btnSaveReports.ImageAlign = ContentAlignment.TopCenter;
    btnSaveReports.Location = new Point(379, 3);
    btnSaveReports.Name = StringDecoder.DecodeString(-925304798);
    btnSaveReports.Size = new Size(54, 60);
    btnSaveReports.TabIndex = 3;
    btnSaveReports.Text = StringDecoder.DecodeString(-925304748);
    btnSaveReports.TextAlign = ContentAlignment.BottomCenter;
    btnSaveReports.UseVisualStyleBackColor = false;
    btnSaveReports.Click += BtnSaveReports_Click;
    lblReportKey.AutoSize = true;
    lblReportKey.Location = new Point(122, 24);
    lblReportKey.Name = StringDecoder.DecodeString(-925304761);
    lblReportKey.Size = new Size(16, 13);
    lblReportKey.TabIndex = 1;
    lblReportKey.Text = StringDecoder.DecodeString(-925155687);
    lblReportKeyCaption.AutoSize = true;
    lblReportKeyCaption.Location = new Point(40, 26);
    lblReportKeyCaption.Name = StringDecoder.DecodeString(-925159315);
    lblReportKeyCaption.Size = new Size(68, 13);
    lblReportKeyCaption.TabIndex = 0;
    lblReportKeyCaption.Text = StringDecoder.DecodeString(-925304709);
    gridReports.AllowUserToAddRows = false;
    gridReports.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
    gridReports.Columns.AddRange(new DataGridViewColumn[]
    {
      colReport1, colReport2, colReport3, colReport4, colReport5, colReport6
    });
    gridReports.Dock = DockStyle.Fill;
    gridReports.Location = new Point(0, 0);
    gridReports.Name = StringDecoder.DecodeString(-925304730);
    gridReports.Size = new Size(658, 358);
    gridReports.TabIndex = 0;
    colReport1.HeaderText = StringDecoder.DecodeString(-925110698);
    colReport1.Name = StringDecoder.DecodeString(-925181112);
    colReport2.HeaderText = StringDecoder.DecodeString(-925110711);
    colReport2.Name = StringDecoder.DecodeString(-925181062);
    colReport3.HeaderText = StringDecoder.DecodeString(-925181893);
    colReport3.Name = StringDecoder.DecodeString(-925181076);
    colReport4.HeaderText = StringDecoder.DecodeString(-925134578);
    colReport4.Name = StringDecoder.DecodeString(-925181282);
    colReport5.HeaderText = StringDecoder.DecodeString(-925127228);
    colReport5.Name = StringDecoder.DecodeString(-925315320);
    colReport6.HeaderText = StringDecoder.DecodeString(-925127980);
    colReport6.Name = StringDecoder.DecodeString(-925315286);
    lblMenuHint.AutoSize = true;
    lblMenuHint.Location = new Point(64, 149);
    lblMenuHint.Name = StringDecoder.DecodeString(-925181471);
    lblMenuHint.Size = new Size(42, 13);
    lblMenuHint.TabIndex = 3;
    lblMenuHint.Text = StringDecoder.DecodeString(-925303920);
    lblMenuHint.Visible = false;
    lblMenuHint.Click += LblMenuHint_Click;
    splitMain.Dock = DockStyle.Fill;
    splitMain.Location = new Point(0, 0);
    splitMain.Name = StringDecoder.DecodeString(-925303934);
    splitMain.Panel1.BackColor = Color.LemonChiffon;
    splitMain.Panel1.Controls.Add(lblMenuHint);
    splitMain.Panel1.Controls.Add(outlookBar);
    splitMain.Panel2.Controls.Add(tabControl);
    splitMain.Size = new Size(849, 464);
    splitMain.SplitterDistance = 173;
    splitMain.TabIndex = 0;
    outlookBar.BackColor = SystemColors.Highlight;
    outlookBar.ButtonHeight = 30;
    barButton1.Enabled = true;
    barButton1.Image = (Image)resources.GetObject(StringDecoder.DecodeString(-925307280));
    barButton1.Tag = null;
    barButton1.Text = StringDecoder.DecodeString(-925139349);
    barButton2.Enabled = true;
    barButton2.Image = (Image)resources.GetObject(StringDecoder.DecodeString(-925308537));
    barButton2.Tag = null;
    barButton2.Text = StringDecoder.DecodeString(-925303893);
    barButton3.Enabled = true;
    barButton3.Image = (Image)resources.GetObject(StringDecoder.DecodeString(-925308454));
    barButton3.Tag = null;
    barButton3.Text = StringDecoder.DecodeString(-925180998);
    outlookBar.Buttons.Add(barButton1);
    outlookBar.Buttons.Add(barButton2);
    outlookBar.Buttons.Add(barButton3);
    outlookBar.Cursor = Cursors.Hand;
    outlookBar.Dock = DockStyle.Bottom;
    outlookBar.Font = new Font(StringDecoder.DecodeString(-925181624), 9.75f, FontStyle.Regular, GraphicsUnit.Point, 238);
    outlookBar.HoverTopColor = Color.FromArgb(247, 192, 91);
    outlookBar.HoverBottomColor = Color.FromArgb(255, 255, 220);
    outlookBar.NormalTopColor = Color.FromArgb(178, 193, 140);
    outlookBar.NormalBottomColor = Color.FromArgb(234, 240, 207);
    outlookBar.SelectedTopColor = Color.FromArgb(239, 150, 21);
    outlookBar.SelectedBottomColor = Color.FromArgb(251, 230, 148);
    outlookBar.Location = new Point(0, 360);
    outlookBar.Margin = new Padding(4);
    outlookBar.Name = StringDecoder.DecodeString(-925303841);
    outlookBar.SelectedButton = null;
    outlookBar.Size = new Size(173, 104);
    outlookBar.TabIndex = 2;
    outlookBar.ButtonClick += OutlookBar_ButtonClick;
    outlookBar.Load += OutlookBar_Load;
    AutoScaleDimensions = new SizeF(6f, 13f);
    AutoScaleMode = AutoScaleMode.Font;
    ClientSize = new Size(849, 464);
    Controls.Add(splitMain);
    Icon = (Icon)resources.GetObject(StringDecoder.DecodeString(-925181633));
    Name = StringDecoder.DecodeString(-925303861);
    StartPosition = FormStartPosition.CenterParent;
    Text = StringDecoder.DecodeString(-925303861);
    Load += MainForm2_Load;
    tabControl.ResumeLayout(false);
    tabLoad.ResumeLayout(false);
    tabLoad.PerformLayout();
    tabDetails.ResumeLayout(false);
    tabDetails.PerformLayout();
    tabRecords.ResumeLayout(false);
    splitRecords.Panel1.ResumeLayout(false);
    splitRecords.Panel1.PerformLayout();
    splitRecords.Panel2.ResumeLayout(false);
    splitRecords.ResumeLayout(false);
    ((ISupportInitialize)gridRecords).EndInit();
    tabListings.ResumeLayout(false);
    splitListings.Panel1.ResumeLayout(false);
    splitListings.Panel1.PerformLayout();
    splitListings.Panel2.ResumeLayout(false);
    splitListings.ResumeLayout(false);
    ((ISupportInitialize)gridListings).EndInit();
    tabReports.ResumeLayout(false);
    splitReports.Panel1.ResumeLayout(false);
    splitReports.Panel1.PerformLayout();
    splitReports.Panel2.ResumeLayout(false);
    splitReports.ResumeLayout(false);
    ((ISupportInitialize)gridReports).EndInit();
    splitMain.Panel1.ResumeLayout(false);
    splitMain.Panel1.PerformLayout();
    splitMain.Panel2.ResumeLayout(false);
    splitMain.ResumeLayout(false);
    ResumeLayout(false);
  }
}
