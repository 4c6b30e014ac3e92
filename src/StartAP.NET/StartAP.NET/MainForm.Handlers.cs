/*
 * Event handlers for the main form. They read filter controls, fill SQL text templates by string
 * replacement, and pass the finished queries to grid loaders, preview forms, printing, PDF and CSV
 * export. Query templates such as PayoutsQuery contain placeholders, which are swapped for decoded
 * fragments depending on DisplayMode, the corrections and paid-only checks, the report year and
 * DbProvider. Several handlers share form state: reportLines is rebuilt before each ReportForm is
 * shown, linesToPrint is filled before printing and drained page by page in RenderPrintPage, and
 * the Transfer* properties are set just before DetailsForm opens. The propagate handlers copy one
 * search box into the others.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Drawing.Imaging;
using System.Drawing.Printing;
using System.IO;
using System.Windows.Forms;

public sealed partial class MainForm : Form
{
    /// <summary>
    /// Fills three query templates from the form's filters and passes them to LoadAllTables. Each
    /// Replace swaps every occurrence of a placeholder. The templates are copied into locals, so
    /// PayoutsQuery and ComponentsQuery keep their placeholders between runs. Any exception during
    /// building or loading becomes one fixed message box, and the DisplayMode post-processing and
    /// cursor reset below run either way.
    /// </summary>
    private void BuildPayrollList(object sender, EventArgs e)
	{
		try
		{
			// The period is computed once through QueryValue under ":okres" and reused for every
			// query that holds the period placeholder.
			string period = this.QueryValue(":okres", MainPeriodBox.Text);
			string mainQuery = PayoutsQuery;
			string secondQuery = ComponentsQuery;
			// thirdQuery gets no replacements in this method and is passed on exactly as
			// PayoutListQuery holds it.
			string thirdQuery = PayoutListQuery;
			Cursor.Current = Cursors.WaitCursor;
			// DisplayMode decides what the shared placeholder becomes in the main query; the
			// second query loses it in both branches.
			if (DisplayMode != 0)
			{
				mainQuery = mainQuery.Replace(StringDecoder.DecodeString(-925106632), string.Empty);
				secondQuery = secondQuery.Replace(StringDecoder.DecodeString(-925106632), string.Empty);
			}
			else
			{
				mainQuery = mainQuery.Replace(StringDecoder.DecodeString(-925106632), StringDecoder.DecodeString(-925150364));
				secondQuery = secondQuery.Replace(StringDecoder.DecodeString(-925106632), string.Empty);
			}
			mainQuery = mainQuery.Replace(StringDecoder.DecodeString(-925106676), period);
			// The year value is dateFormat followed by ListYearUpDown, so a year of 2015 yields
			// dateFormat + "2015".
			mainQuery = mainQuery.Replace(StringDecoder.DecodeString(-925150589), this.dateFormat + this.ListYearUpDown.Value.ToString());
			// With ListPersonCheck off the person value is just the trailing %. Otherwise it is
			// the trimmed name followed by %. Both pass through QueryValue under ":osoba".
			mainQuery = mainQuery.Replace(StringDecoder.DecodeString(-925150541), this.QueryValue(":osoba", (this.ListPersonCheck.Checked ? this.ListPersonBox.Text.Trim() : string.Empty) + "%"));
			// With corrections on, two placeholders of the main query and one of the second are
			// filled. With it off, all three are removed, so none of them reaches LoadAllTables as
			// placeholder text.
			if (this.CorrectionsCheck.Checked)
			{
				mainQuery = mainQuery.Replace(StringDecoder.DecodeString(-925150558), StringDecoder.DecodeString(-925150503));
				mainQuery = mainQuery.Replace(StringDecoder.DecodeString(-925150474), StringDecoder.DecodeString(-925150483));
				secondQuery = secondQuery.Replace(StringDecoder.DecodeString(-925150710), StringDecoder.DecodeString(-925150719));
			}
			else
			{
				mainQuery = mainQuery.Replace(StringDecoder.DecodeString(-925150558), string.Empty);
				mainQuery = mainQuery.Replace(StringDecoder.DecodeString(-925150474), string.Empty);
				secondQuery = secondQuery.Replace(StringDecoder.DecodeString(-925150710), string.Empty);
			}
			secondQuery = secondQuery.Replace(StringDecoder.DecodeString(-925106676), period);
			secondQuery = secondQuery.Replace(StringDecoder.DecodeString(-925150589), this.dateFormat + this.ListYearUpDown.Value.ToString());
			secondQuery = secondQuery.Replace(StringDecoder.DecodeString(-925150541), this.QueryValue(":osoba", (this.ListPersonCheck.Checked ? this.ListPersonBox.Text.Trim() : string.Empty) + "%"));
			// These replacements are written back to the DetailQuery and HeaderQuery properties,
			// not to locals. Once the period placeholder is replaced there, it is no longer
			// present on later calls.
			this.DetailQuery = this.DetailQuery.Replace(StringDecoder.DecodeString(-925106676), period);
			this.HeaderQuery = this.HeaderQuery.Replace(StringDecoder.DecodeString(-925106676), period);
			if (this.PaidOnlyCheck.Checked)
			{
				mainQuery = mainQuery.Replace(StringDecoder.DecodeString(-925150626), StringDecoder.DecodeString(-925150644));
			}
			else
			{
				mainQuery = mainQuery.Replace(StringDecoder.DecodeString(-925150626), StringDecoder.DecodeString(-925150622));
			}
			// ReportYearUpDown picks the fragment set. A year of 2014 or later takes the first set
			// for every provider. A year of 2013 or earlier takes one of two sets by DbProvider,
			// plus one further replacement below. All three sets replace the same eight
			// placeholders.
			if (this.ReportYearUpDown.Value > 2013m)
			{
				mainQuery = mainQuery.Replace(StringDecoder.DecodeString(-925125059), StringDecoder.DecodeString(-925125034));
				mainQuery = mainQuery.Replace(StringDecoder.DecodeString(-925125006), StringDecoder.DecodeString(-925126257));
				mainQuery = mainQuery.Replace(StringDecoder.DecodeString(-925126234), StringDecoder.DecodeString(-925126205));
				mainQuery = mainQuery.Replace(StringDecoder.DecodeString(-925126374), StringDecoder.DecodeString(-925126345));
				mainQuery = mainQuery.Replace(StringDecoder.DecodeString(-925126321), StringDecoder.DecodeString(-925126295));
				mainQuery = mainQuery.Replace(StringDecoder.DecodeString(-925126527), StringDecoder.DecodeString(-925126437));
				mainQuery = mainQuery.Replace(StringDecoder.DecodeString(-925126413), StringDecoder.DecodeString(-925126644));
				mainQuery = mainQuery.Replace(StringDecoder.DecodeString(-925126617), StringDecoder.DecodeString(-925126592));
			}
			else
			{
				// Matching either of the two decoded provider names selects the first provider
				// group; the same test is used throughout this file.
				if (this.DbProvider == StringDecoder.DecodeString(-925112019) || this.DbProvider == StringDecoder.DecodeString(-925130099))
				{
					mainQuery = mainQuery.Replace(StringDecoder.DecodeString(-925125059), StringDecoder.DecodeString(-925143624));
					mainQuery = mainQuery.Replace(StringDecoder.DecodeString(-925125006), StringDecoder.DecodeString(-925143780));
					mainQuery = mainQuery.Replace(StringDecoder.DecodeString(-925126234), StringDecoder.DecodeString(-925143681));
					mainQuery = mainQuery.Replace(StringDecoder.DecodeString(-925126374), StringDecoder.DecodeString(-925143842));
					mainQuery = mainQuery.Replace(StringDecoder.DecodeString(-925126321), StringDecoder.DecodeString(-925144002));
					mainQuery = mainQuery.Replace(StringDecoder.DecodeString(-925126527), StringDecoder.DecodeString(-925143137));
					mainQuery = mainQuery.Replace(StringDecoder.DecodeString(-925126413), StringDecoder.DecodeString(-925143044));
					mainQuery = mainQuery.Replace(StringDecoder.DecodeString(-925126617), StringDecoder.DecodeString(-925143201));
				}
				else
				{
					mainQuery = mainQuery.Replace(StringDecoder.DecodeString(-925125059), StringDecoder.DecodeString(-925143424));
					mainQuery = mainQuery.Replace(StringDecoder.DecodeString(-925125006), StringDecoder.DecodeString(-925143548));
					mainQuery = mainQuery.Replace(StringDecoder.DecodeString(-925126234), StringDecoder.DecodeString(-925144685));
					mainQuery = mainQuery.Replace(StringDecoder.DecodeString(-925126374), StringDecoder.DecodeString(-925144802));
					mainQuery = mainQuery.Replace(StringDecoder.DecodeString(-925126321), StringDecoder.DecodeString(-925144733));
					mainQuery = mainQuery.Replace(StringDecoder.DecodeString(-925126527), StringDecoder.DecodeString(-925144852));
					mainQuery = mainQuery.Replace(StringDecoder.DecodeString(-925126413), StringDecoder.DecodeString(-925144967));
					mainQuery = mainQuery.Replace(StringDecoder.DecodeString(-925126617), StringDecoder.DecodeString(-925144069));
				}
				// This extra placeholder is replaced only on the before-2014 path.
				if (this.DbProvider == StringDecoder.DecodeString(-925112019) || this.DbProvider == StringDecoder.DecodeString(-925130099))
				{
					mainQuery = mainQuery.Replace(StringDecoder.DecodeString(-925152229), StringDecoder.DecodeString(-925152204));
				}
				else
				{
					mainQuery = mainQuery.Replace(StringDecoder.DecodeString(-925152229), StringDecoder.DecodeString(-925151318));
				}
			}
			// LoadAllTables receives the main, component and list queries in that order.
			this.LoadAllTables(mainQuery, secondQuery, thirdQuery);
		}
		catch
		{
			// The exception is swallowed here, and execution continues to the grid
			// post-processing.
			MessageBox.Show(StringDecoder.DecodeString(-925144198), StringDecoder.DecodeString(-925132371));
		}
		// In DisplayMode 0, rows from index 5 onward have columns 1, 3, 5 and 6 overwritten with
		// fixed text, and the first five rows keep their values. With five rows or fewer, the loop
		// does nothing.
		if (DisplayMode == 0)
		{
			for (int i = 5; i < this.PayrollGrid.Rows.Count; i++)
			{
				this.PayrollGrid[1, i].Value = StringDecoder.DecodeString(-925222049);
				this.PayrollGrid[3, i].Value = StringDecoder.DecodeString(-925108897);
				this.PayrollGrid[5, i].Value = StringDecoder.DecodeString(-925108897);
				this.PayrollGrid[6, i].Value = StringDecoder.DecodeString(-925108897);
			}
		}
		// The wait cursor was set inside the try; resetting it here, outside the try, also covers
		// the failure path.
		Cursor.Current = Cursors.Default;
	}

    /// <summary>
    /// Builds text lines from resultGrid into reportLines and shows ReportForm modally; an empty
    /// grid only produces a message. Cells are read with Value.ToString(), so every cell read must
    /// hold a non-null value.
    /// </summary>
    private void ShowRowsPreview(object sender, EventArgs e)
	{
		if (this.resultGrid.Rows.Count < 1)
		{
			MessageBox.Show(StringDecoder.DecodeString(-925122585), StringDecoder.DecodeString(-925132371));
			return;
		}
		// Clearing first makes each preview contain only this grid's lines.
		this.reportLines.Clear();
		string line = StringDecoder.DecodeString(-925144417);
		string amountsHeader = StringDecoder.DecodeString(-925144572);
		// The row-listing layout is used when a contributions filter is typed and ListAllCheck is
		// off. Otherwise the amounts layout is used, with a title built from the first row.
		if (!this.ListAllCheck.Checked && this.ContributionsFilterBox.Text.Length != 0)
		{
			this.reportLines.Add(line);
			for (int i = 0; i < this.resultGrid.Rows.Count; i++)
			{
				// Columns 0 and 1 are joined with no separator. Columns 2, 3, 5, 6, 7, 9, 10, 11
				// and 12 follow, separated by the same decoded string. Columns 4 and 8 are left
				// out.
				line = this.resultGrid[0, i].Value.ToString() + this.resultGrid[1, i].Value.ToString() + StringDecoder.DecodeString(-925106312);
				line = line + this.resultGrid[2, i].Value.ToString() + StringDecoder.DecodeString(-925106312) + this.resultGrid[3, i].Value.ToString() + StringDecoder.DecodeString(-925106312);
				line = line + this.resultGrid[5, i].Value.ToString() + StringDecoder.DecodeString(-925106312) + this.resultGrid[6, i].Value.ToString() + StringDecoder.DecodeString(-925106312);
				line = line + this.resultGrid[7, i].Value.ToString() + StringDecoder.DecodeString(-925106312) + this.resultGrid[9, i].Value.ToString() + StringDecoder.DecodeString(-925106312);
				line = line + this.resultGrid[10, i].Value.ToString() + StringDecoder.DecodeString(-925106312) + this.resultGrid[11, i].Value.ToString() + StringDecoder.DecodeString(-925106312);
				line += this.resultGrid[12, i].Value.ToString();
				this.reportLines.Add(line);
			}
			ReportForm.Title = StringDecoder.DecodeString(-925151412);
		}
		else
		{
			this.reportLines.Add(amountsHeader);
			// Only row 0 is read for the title: columns 2, 3, 5 and 6 on the first line, then
			// columns 0 and 1 after a line break.
			string title = StringDecoder.DecodeString(-925151412) + this.resultGrid[2, 0].Value.ToString() + StringDecoder.DecodeString(-925177503) + this.resultGrid[3, 0].Value.ToString() + StringDecoder.DecodeString(-925111489);
			title = title + this.resultGrid[5, 0].Value.ToString() + StringDecoder.DecodeString(-925145708) + this.resultGrid[6, 0].Value.ToString() + Environment.NewLine;
			title = title + StringDecoder.DecodeString(-925145725) + this.resultGrid[0, 0].Value.ToString() + StringDecoder.DecodeString(-925110604) + this.resultGrid[1, 0].Value.ToString();
			// Title is set on the ReportForm type before the instance is created and shown.
			ReportForm.Title = title;
			for (int j = 0; j < this.resultGrid.Rows.Count; j++)
			{
				string amounts = string.Empty;
				// Each amounts line holds the ten columns 7 through 16, each followed by the
				// separator, so every line ends with a trailing separator.
				for (int k = 7; k < 17; k++)
				{
					amounts = amounts + this.resultGrid[k, j].Value.ToString() + StringDecoder.DecodeString(-925106312);
				}
				this.reportLines.Add(amounts);
			}
		}
		ReportForm reportForm = new ReportForm();
		reportForm.ShowDialog();
	}
    /// <summary>
    /// Same preview flow for DetailGrid: a header line, one line per row, and a modal ReportForm
    /// with a fixed title.
    /// </summary>
    private void ShowDetailPreview(object sender, EventArgs e)
	{
		if (this.DetailGrid.Rows.Count < 1)
		{
			MessageBox.Show(StringDecoder.DecodeString(-925122585), StringDecoder.DecodeString(-925132371));
			return;
		}
		this.reportLines.Clear();
		string line = StringDecoder.DecodeString(-925145675);
		// Header cells come from the headers of column 5 to the last column, matching the value
		// columns appended for each row below.
		for (int i = 5; i < this.DetailGrid.ColumnCount; i++)
		{
			line = line + this.DetailGrid.Columns[i].HeaderText + StringDecoder.DecodeString(-925106312);
		}
		this.reportLines.Add(line);
		for (int j = 0; j < this.DetailGrid.Rows.Count; j++)
		{
			// Columns 0 and 1 are joined with no separator, and column 4 is skipped, in the header
			// as well.
			line = this.DetailGrid[0, j].Value.ToString() + this.DetailGrid[1, j].Value.ToString() + StringDecoder.DecodeString(-925106312);
			line = line + this.DetailGrid[2, j].Value.ToString() + StringDecoder.DecodeString(-925106312) + this.DetailGrid[3, j].Value.ToString() + StringDecoder.DecodeString(-925106312);
			for (int k = 5; k < this.DetailGrid.ColumnCount; k++)
			{
				line = line + this.DetailGrid[k, j].Value.ToString() + StringDecoder.DecodeString(-925106312);
			}
			this.reportLines.Add(line);
		}
		ReportForm.Title = StringDecoder.DecodeString(-925152867);
		ReportForm reportForm = new ReportForm();
		reportForm.ShowDialog();
	}
    /// <summary>
    /// Loads TransfersGrid. Without TransferPeriodCheck, the template's month and year placeholders
    /// stay in the query as written.
    /// </summary>
    private void LoadTransfers(object sender, EventArgs e)
	{
		string query = this.TransfersQuery;
		try
		{
			if (this.TransferPeriodCheck.Checked)
			{
				// Converting through double drops any decimal scale of the spinner value, so 3.0m
				// becomes "3". A one-character month then gets a fixed prefix string.
				string month = ((double)this.TransferMonthUpDown.Value).ToString();
				if (month.Length == 1)
				{
					month = StringDecoder.DecodeString(-925112815) + month;
				}
				query = query.Replace(StringDecoder.DecodeString(-925136913), month);
				query = query.Replace(StringDecoder.DecodeString(-925136923), this.TransferYearUpDown.Value.ToString());
			}
			// Errors from building the query or from FillTransfersGrid end in a message with the
			// exception text.
			this.FillTransfersGrid(query);
		}
		catch (Exception ex)
		{
			MessageBox.Show(StringDecoder.DecodeString(-925137127) + ex.Message);
		}
	}

    private void ExportTransfers(object sender, EventArgs e)
	{
		// In DisplayMode 0, no export happens.
		if (DisplayMode == 0)
		{
			return;
		}
		// The name is a fixed prefix, the year, a separator and the unpadded month; for example
		// year 2016 and month 4 give prefix + "2016" + separator + "4".
		string name = StringDecoder.DecodeString(-925145660) + this.TransferYearUpDown.Value.ToString() + StringDecoder.DecodeString(-925110604) + this.TransferMonthUpDown.Value.ToString();
		this.ExportGridToCsv(name, this.TransfersGrid, false);
	}

    /// <summary>
    /// Replaces OutputLines with the lines of the file named in ListFileBox, then calls
    /// GeneratePdfReport. Open or read errors end in a message with the exception text, and
    /// GeneratePdfReport is not called.
    /// </summary>
    private void CreatePdfFromFile(object sender, EventArgs e)
	{
		try
		{
			this.OutputLines.Clear();
			FileStream fileStream = new FileStream(this.ListFileBox.Text, FileMode.Open);
			StreamReader streamReader = new StreamReader(fileStream);
			string line;
			while ((line = streamReader.ReadLine()) != null)
			{
				this.OutputLines.Add(line);
			}
			fileStream.Close();
			this.GeneratePdfReport();
		}
		catch (Exception ex)
		{
			MessageBox.Show(StringDecoder.DecodeString(-925182773) + ex.Message);
		}
	}

    private void CompareWithFile(object sender, EventArgs e)
	{
		this.ExportDifferences();
	}

    /// <summary>
    /// Sets DisplayMode to 1 only when aht's text equals one decoded string; nothing in these
    /// handlers sets it back to 0.
    /// </summary>
    private void EnableLabelMode(object sender, EventArgs e)
	{
		if (this.aht.Text == StringDecoder.DecodeString(-925145616))
		{
			DisplayMode = 1;
		}
	}

    /// <summary>
    /// Builds the versions query for one date and the main period and loads OverviewGrid. It then
    /// either overwrites the rows after the first five (DisplayMode 0) or flags row pairs that
    /// differ.
    /// </summary>
    private void ComparePairs(object sender, EventArgs e)
	{
		string year = this.OverviewYearUpDown.Value.ToString();
		string month = this.OverviewMonthUpDown.Value.ToString();
		string day = this.OverviewDayUpDown.Value.ToString();
		if (month.Length == 1)
		{
			month = StringDecoder.DecodeString(-925112815) + month;
		}
		if (day.Length == 1)
		{
			day = StringDecoder.DecodeString(-925112815) + day;
		}
		// Year, month and day are concatenated with no separators, after single-digit month and
		// day get the fixed prefix string.
		string date = year + month + day;
		string query = this.VersionsQuery;
		query = query.Replace(StringDecoder.DecodeString(-925145627), date);
		query = query.Replace(StringDecoder.DecodeString(-925110556), this.QueryValue(":okres", this.MainPeriodBox.Text));
		// The template uses '@' where line breaks belong, and every '@' becomes a newline before
		// the query runs.
		query = query.Replace('@', '\n');
		try
		{
			this.LoadOverviewGrid(query);
			// This applies only in DisplayMode 0 with more than four columns. Rows from index 5
			// get one fixed string in columns 0 to 4 and another in every later column.
			if (DisplayMode == 0)
			{
				if (this.OverviewGrid.Columns.Count > 4)
				{
					for (int i = 5; i < this.OverviewGrid.Rows.Count; i++)
					{
						for (int j = 0; j < this.OverviewGrid.Columns.Count; j++)
						{
							if (j < 5)
							{
								this.OverviewGrid[j, i].Value = StringDecoder.DecodeString(-925222049);
							}
							else
							{
								this.OverviewGrid[j, i].Value = StringDecoder.DecodeString(-925108897);
							}
						}
					}
				}
			}
			else
			{
				// Rows are compared in pairs (0,1), (2,3) and so on. The bound Rows.Count - 1
				// keeps k + 1 in range, so with an odd count the last row is never compared.
				for (int k = 0; k < this.OverviewGrid.Rows.Count - 1; k += 2)
				{
					for (int l = 7; l < this.OverviewGrid.Columns.Count; l++)
					{
						// A pair is flagged when columns 5 and 6 match as text but column l
						// differs as a number, using ParseDouble with 0.0 as fallback. Both rows
						// then get the flag text in the last column, and only the first row's cell
						// turns red.
						if (this.OverviewGrid[5, k].Value.ToString() == this.OverviewGrid[5, k + 1].Value.ToString() && this.OverviewGrid[6, k].Value.ToString() == this.OverviewGrid[6, k + 1].Value.ToString() && this.ParseDouble(this.OverviewGrid[l, k].Value.ToString(), 0.0) != this.ParseDouble(this.OverviewGrid[l, k + 1].Value.ToString(), 0.0))
						{
							this.OverviewGrid[this.OverviewGrid.Columns.Count - 1, k].Value = StringDecoder.DecodeString(-925132371);
							this.OverviewGrid[this.OverviewGrid.Columns.Count - 1, k + 1].Value = StringDecoder.DecodeString(-925132371);
							this.OverviewGrid[l, k].Style.BackColor = Color.Red;
						}
					}
				}
			}
		}
		catch (Exception ex)
		{
			MessageBox.Show(StringDecoder.DecodeString(-925137127) + ex.Message);
		}
	}

    /// <summary>
    /// Removes every OverviewGrid row whose last cell is empty text. After ComparePairs, this keeps
    /// the flagged pairs and any row that already had text there.
    /// </summary>
    private void RemoveEmptyRows(object sender, EventArgs e)
	{
		// Rows are collected first and removed in a second loop, because removing from Rows inside
		// its own foreach would invalidate the enumerator.
		List<DataGridViewRow> list = new List<DataGridViewRow>();
		foreach (DataGridViewRow row in this.OverviewGrid.Rows)
		{
			if (row.Cells[this.OverviewGrid.Columns.Count - 1].Value.ToString().Length == 0)
			{
				list.Add(row);
			}
		}
		foreach (DataGridViewRow row in list)
		{
			this.OverviewGrid.Rows.Remove(row);
		}
	}

    private void ChooseListFile(object sender, EventArgs e)
	{
		this.ImportSourceFile();
	}

    /// <summary>
    /// Copies the current TransfersGrid row into the Transfer* properties and opens DetailsForm
    /// modally. It returns on an empty grid; otherwise CurrentCell must be set.
    /// </summary>
    private void ShowRowDetails(object sender, EventArgs e)
	{
		if (this.TransfersGrid.Rows.Count < 1)
		{
			return;
		}
		this.selectedRow = this.TransfersGrid.CurrentCell.RowIndex;
		// Column 16 chooses the account source: on a match, columns 13 and 14 joined by a
		// separator; otherwise column 15 alone.
		if (this.TransfersGrid[16, this.selectedRow].Value.ToString() == StringDecoder.DecodeString(-925123964))
		{
			this.TransferAccount = this.TransfersGrid[13, this.selectedRow].Value.ToString() + StringDecoder.DecodeString(-925177503) + this.TransfersGrid[14, this.selectedRow].Value.ToString();
		}
		else
		{
			this.TransferAccount = this.TransfersGrid[15, this.selectedRow].Value.ToString();
		}
		this.TransferName = this.TransfersGrid[9, this.selectedRow].Value.ToString();
		this.TransferTitle = StringDecoder.DecodeString(-925145833) + this.TransfersGrid[3, this.selectedRow].Value.ToString() + StringDecoder.DecodeString(-925145800) + this.TransfersGrid[2, this.selectedRow].Value.ToString();
		this.TransferAmount = this.TransfersGrid[4, this.selectedRow].Value.ToString();
		this.TransferForm = this.TransfersGrid[11, this.selectedRow].Value.ToString();
		// This value from column 17 is overwritten below by text built from the amount.
		this.TransferAmountInWords = this.TransfersGrid[17, this.selectedRow].Value.ToString();
		this.TransferTitle = this.TransferTitle + StringDecoder.DecodeString(-925145812) + this.TransferForm + StringDecoder.DecodeString(-925145772);
		// The amount is split into whole units and hundredths. For 123.45, the int cast truncates
		// to 123, and 100 × 123.45 rounds to 12345, whose remainder mod 100 is 45. Rounding before
		// the modulo keeps floating-point error from losing a hundredth.
		double amount = this.ParseDouble(this.TransferAmount, 0.0);
		string zloty = ResourceTables.NumberInWords((int)amount);
		int grosze = (int)Math.Round(100.0 * amount) % 100;
		this.TransferAmountInWords = zloty + StringDecoder.DecodeString(-925181311) + ResourceTables.NumberInWords(grosze) + StringDecoder.DecodeString(-925181266);
		// TransferDescription is also taken from column 17.
		this.TransferDescription = this.TransfersGrid[17, this.selectedRow].Value.ToString();
		DetailsForm detailsForm = new DetailsForm();
		detailsForm.ShowDialog();
	}

    /// <summary>
    /// Owner is set on the NotesForm type, and the dialog runs modally. ValidateLicense runs only
    /// after the dialog closes.
    /// </summary>
    private void OpenSettingsDialog(object sender, EventArgs e)
	{
		NotesForm notesForm = new NotesForm();
		NotesForm.Owner = this;
		notesForm.ShowDialog();
		this.ValidateLicense();
	}

    /// <summary>
    /// Connection is closed only when IsLocked is true, then the form closes.
    /// </summary>
    private void ExitApplication(object sender, EventArgs e)
	{
		if (this.IsLocked)
		{
			this.Connection.Close();
		}
		base.Close();
	}

    /// <summary>
    /// Searches ItemGrid downward from the row after the current one for the first cell containing
    /// the text, ignoring case through ToUpper. Column 1 is searched, or column 2 when
    /// FindInFirstNameCheck is on. The search does not wrap to the top, and nothing changes when no
    /// row matches.
    /// </summary>
    private void FindNextMatch(object sender, EventArgs e)
	{
		string searched = this.FindTextBox.Text.ToUpper();
		int rowIndex = this.ItemGrid.CurrentCell.RowIndex;
		int column = 1;
		if (this.FindInFirstNameCheck.Checked)
		{
			column = 2;
		}
		for (int i = rowIndex + 1; i < this.ItemGrid.Rows.Count; i++)
		{
			if (this.ItemGrid[column, i].Value.ToString().ToUpper().IndexOf(searched) > -1)
			{
				this.ItemGrid.Rows[i].Selected = true;
				// Moving CurrentCell to the match makes the next search continue from there;
				// scrolling puts the match at the top of the view.
				this.ItemGrid.CurrentCell = this.ItemGrid.Rows[i].Cells[0];
				this.ItemGrid.FirstDisplayedScrollingRowIndex = i;
				break;
			}
		}
	}

    private void RecalculateRates(object sender, EventArgs e)
	{
		this.ApplyRateToTemplate();
	}

    /// <summary>
    /// Same behaviour as ExitApplication: closes Connection only when IsLocked is true, then closes
    /// the form.
    /// </summary>
    private void QuitApplication(object sender, EventArgs e)
	{
		if (this.IsLocked)
		{
			this.Connection.Close();
		}
		base.Close();
	}

    /// <summary>
    /// ExportSelectedRecord runs only when RegistrationsGrid has at least one row.
    /// </summary>
    private void ExportSelectedRegistrations(object sender, EventArgs e)
	{
		if (this.RegistrationsGrid.Rows.Count < 1)
		{
			return;
		}
		this.ExportSelectedRecord();
	}

    /// <summary>
    /// Same guard and call as ExportSelectedRegistrations.
    /// </summary>
    private void ExportRegistrationsToFile(object sender, EventArgs e)
	{
		if (this.RegistrationsGrid.Rows.Count < 1)
		{
			return;
		}
		this.ExportSelectedRecord();
	}

    /// <summary>
    /// Only columns 3 and 4 react. The cell value becomes the filter text, and PeselRadio or
    /// NipRadio is checked. The cast requires the cell to hold a string or null.
    /// </summary>
    private void CopySelectedCellToInput(object sender, EventArgs e)
	{
		if (this.PersonsGrid.Rows.Count == 0)
		{
			return;
		}
		if (this.PersonsGrid.CurrentCell.ColumnIndex == 3)
		{
			this.PersonsFilterBox.Text = (string)this.PersonsGrid.CurrentCell.Value;
			this.PeselRadio.Checked = true;
		}
		if (this.PersonsGrid.CurrentCell.ColumnIndex == 4)
		{
			this.PersonsFilterBox.Text = (string)this.PersonsGrid.CurrentCell.Value;
			this.NipRadio.Checked = true;
		}
	}

    private void ExportPersons(object sender, EventArgs e)
	{
		// Persons are exported only outside DisplayMode 0.
		if (DisplayMode != 0)
		{
			this.ExportGridToCsv(StringDecoder.DecodeString(-925145779), this.PersonsGrid, true);
		}
	}

    private void ClearInputText(object sender, EventArgs e)
	{
		this.PersonsFilterBox.Text = string.Empty;
	}

    /// <summary>
    /// Copies PersonsFilterBox into the other filter boxes; ProfileFilterBox and QuickSearchBox are
    /// not set here.
    /// </summary>
    private void PropagatePersonsFilter(object sender, EventArgs e)
	{
		this.ContributionsFilterBox.Text = this.PersonsFilterBox.Text;
		this.PeselFilterBox.Text = this.PersonsFilterBox.Text;
		this.ItemsFilterBox.Text = this.PersonsFilterBox.Text;
		this.PayerFilterBox.Text = this.PersonsFilterBox.Text;
		this.DetailFilterBox.Text = this.PersonsFilterBox.Text;
		this.RegistrationsFilterBox.Text = this.PersonsFilterBox.Text;
		this.HistoryFilterBox.Text = this.PersonsFilterBox.Text;
		this.ReportPersonBox.Text = this.PersonsFilterBox.Text;
	}

    private void PropagateQuickSearch(object sender, EventArgs e)
	{
		// The three info labels are refreshed as well: the first shows the search text, and the
		// other two show infoTextThree and infoTextTwo.
		this.infoLabelOne.Text = this.QuickSearchBox.Text;
		this.infoLabelThree.Text = this.infoTextThree;
		this.infoLabelTwo.Text = this.infoTextTwo;
		this.ContributionsFilterBox.Text = this.QuickSearchBox.Text;
		this.PeselFilterBox.Text = this.QuickSearchBox.Text;
		this.ItemsFilterBox.Text = this.QuickSearchBox.Text;
		this.PayerFilterBox.Text = this.QuickSearchBox.Text;
		this.ProfileFilterBox.Text = this.QuickSearchBox.Text;
		this.PersonsFilterBox.Text = this.QuickSearchBox.Text;
		this.DetailFilterBox.Text = this.QuickSearchBox.Text;
		this.RegistrationsFilterBox.Text = this.QuickSearchBox.Text;
		this.HistoryFilterBox.Text = this.QuickSearchBox.Text;
		this.ReportPersonBox.Text = this.QuickSearchBox.Text;
	}

    private void BrowseForFolder(object sender, EventArgs e)
	{
		try
		{
			// The dialog starts at the Personal special folder with no new-folder button. OK
			// writes the path to ListFileBox; any other result leaves the box unchanged.
			FolderBrowserDialog folderBrowserDialog = new FolderBrowserDialog();
			folderBrowserDialog.Description = StringDecoder.DecodeString(-925145733);
			folderBrowserDialog.ShowNewFolderButton = false;
			folderBrowserDialog.RootFolder = Environment.SpecialFolder.Personal;
			if (folderBrowserDialog.ShowDialog() == DialogResult.OK)
			{
				this.ListFileBox.Text = folderBrowserDialog.SelectedPath;
			}
		}
		catch (Exception ex)
		{
			MessageBox.Show(StringDecoder.DecodeString(-925182773) + ex.Message + StringDecoder.DecodeString(-925145892));
		}
	}

    /// <summary>
    /// Works like BuildPayrollList but uses ReportYearUpDown and ReportPersonBox. It also fills the
    /// list query, applies a payer NIP filter outside DisplayMode 0 and a department filter, and
    /// chooses between ShowDetailedReport and LoadAllTables. Any exception becomes one fixed
    /// message.
    /// </summary>
    private void BuildPayrollReport(object sender, EventArgs e)
	{
		try
		{
			string period = this.QueryValue(":okres", this.MainPeriodBox.Text);
			string text;
			// The base template depends on DbProvider: PayoutsQuery for the first provider group,
			// PayoutsReportQuery otherwise.
			if (this.DbProvider == StringDecoder.DecodeString(-925112019) || this.DbProvider == StringDecoder.DecodeString(-925130099))
			{
				text = this.PayoutsQuery;
			}
			else
			{
				text = this.PayoutsReportQuery;
			}
			string secondQuery = this.ComponentsQuery;
			string thirdQuery = this.PayoutListQuery;
			Cursor.Current = Cursors.WaitCursor;
			if (DisplayMode != 0)
			{
				// The filter is a fixed prefix plus the trimmed NIP and a fixed suffix passed
				// through QueryValue under ":nip". The same filter goes into all three queries.
				string filter = StringDecoder.DecodeString(-925150384) + this.QueryValue(":nip", this.PayerNipBox.Text.Trim() + StringDecoder.DecodeString(-925150353));
				text = text.Replace(StringDecoder.DecodeString(-925106632), filter);
				secondQuery = secondQuery.Replace(StringDecoder.DecodeString(-925106632), filter);
				thirdQuery = thirdQuery.Replace(StringDecoder.DecodeString(-925106632), filter);
			}
			else
			{
				// In DisplayMode 0, the main query gets a fixed fragment, the second loses the
				// placeholder, and the list query keeps it.
				text = text.Replace(StringDecoder.DecodeString(-925106632), StringDecoder.DecodeString(-925146081));
				secondQuery = secondQuery.Replace(StringDecoder.DecodeString(-925106632), string.Empty);
				this.xb.Visible = true;
			}
			text = text.Replace(StringDecoder.DecodeString(-925106676), period);
			text = text.Replace(StringDecoder.DecodeString(-925150589), this.dateFormat + this.ReportYearUpDown.Value.ToString());
			text = text.Replace(StringDecoder.DecodeString(-925150541), this.QueryValue(":osoba", (this.ReportPersonCheck.Checked ? this.ReportPersonBox.Text.Trim() : string.Empty) + "%"));
			// With corrections on, the list query's placeholder is filled too. With corrections
			// off, the main query's second corrections placeholder is cleared by the unconditional
			// Replace further down, not here.
			if (this.CorrectionsCheck.Checked)
			{
				text = text.Replace(StringDecoder.DecodeString(-925150558), StringDecoder.DecodeString(-925150503));
				text = text.Replace(StringDecoder.DecodeString(-925150474), StringDecoder.DecodeString(-925150483));
				secondQuery = secondQuery.Replace(StringDecoder.DecodeString(-925150710), StringDecoder.DecodeString(-925150719));
				thirdQuery = thirdQuery.Replace(StringDecoder.DecodeString(-925150474), StringDecoder.DecodeString(-925150483));
			}
			else
			{
				text = text.Replace(StringDecoder.DecodeString(-925150558), string.Empty);
				thirdQuery = thirdQuery.Replace(StringDecoder.DecodeString(-925150474), string.Empty);
				secondQuery = secondQuery.Replace(StringDecoder.DecodeString(-925150710), string.Empty);
			}
			secondQuery = secondQuery.Replace(StringDecoder.DecodeString(-925106676), period);
			secondQuery = secondQuery.Replace(StringDecoder.DecodeString(-925150589), this.dateFormat + this.ReportYearUpDown.Value.ToString());
			secondQuery = secondQuery.Replace(StringDecoder.DecodeString(-925150541), this.QueryValue(":osoba", (this.ReportPersonCheck.Checked ? this.ReportPersonBox.Text.Trim() : string.Empty) + "%"));
			thirdQuery = thirdQuery.Replace(StringDecoder.DecodeString(-925106676), period);
			thirdQuery = thirdQuery.Replace(StringDecoder.DecodeString(-925150589), this.dateFormat + this.ReportYearUpDown.Value.ToString());
			thirdQuery = thirdQuery.Replace(StringDecoder.DecodeString(-925150541), this.QueryValue(":osoba", (this.ReportPersonCheck.Checked ? this.ReportPersonBox.Text.Trim() : string.Empty) + "%"));
			this.DetailQuery = this.DetailQuery.Replace(StringDecoder.DecodeString(-925106676), period);
			this.HeaderQuery = this.HeaderQuery.Replace(StringDecoder.DecodeString(-925106676), period);
			if (this.PaidOnlyCheck.Checked)
			{
				text = text.Replace(StringDecoder.DecodeString(-925150626), StringDecoder.DecodeString(-925150644));
			}
			else
			{
				text = text.Replace(StringDecoder.DecodeString(-925150626), StringDecoder.DecodeString(-925150622));
			}
			if (this.DbProvider == StringDecoder.DecodeString(-925112019) || this.DbProvider == StringDecoder.DecodeString(-925130099))
			{
				text = text.Replace(StringDecoder.DecodeString(-925146054), StringDecoder.DecodeString(-925146025));
			}
			else
			{
				text = text.Replace(StringDecoder.DecodeString(-925146054), StringDecoder.DecodeString(-925145158));
			}
			// Before 2014, the first fragment set is used. From 2014, the first provider group
			// gets its own set plus one extra replacement. Other providers get the first set only
			// when PrintYearUpDown is after 2013 or RatesFrom2014Check is on. For example,
			// ReportYear 2015 with a provider outside the group, PrintYear 2013 and the check off
			// replaces none of these placeholders.
			if (this.ReportYearUpDown.Value < 2014m)
			{
				text = text.Replace(StringDecoder.DecodeString(-925125059), StringDecoder.DecodeString(-925125034));
				text = text.Replace(StringDecoder.DecodeString(-925125006), StringDecoder.DecodeString(-925126257));
				text = text.Replace(StringDecoder.DecodeString(-925126234), StringDecoder.DecodeString(-925126205));
				text = text.Replace(StringDecoder.DecodeString(-925126374), StringDecoder.DecodeString(-925126345));
				text = text.Replace(StringDecoder.DecodeString(-925126321), StringDecoder.DecodeString(-925126295));
				text = text.Replace(StringDecoder.DecodeString(-925126527), StringDecoder.DecodeString(-925126437));
				text = text.Replace(StringDecoder.DecodeString(-925126413), StringDecoder.DecodeString(-925126644));
				text = text.Replace(StringDecoder.DecodeString(-925126617), StringDecoder.DecodeString(-925126592));
			}
			else if (this.DbProvider == StringDecoder.DecodeString(-925112019) || this.DbProvider == StringDecoder.DecodeString(-925130099))
			{
				text = text.Replace(StringDecoder.DecodeString(-925125059), StringDecoder.DecodeString(-925143624));
				text = text.Replace(StringDecoder.DecodeString(-925125006), StringDecoder.DecodeString(-925143780));
				text = text.Replace(StringDecoder.DecodeString(-925126234), StringDecoder.DecodeString(-925143681));
				text = text.Replace(StringDecoder.DecodeString(-925126374), StringDecoder.DecodeString(-925143842));
				text = text.Replace(StringDecoder.DecodeString(-925126321), StringDecoder.DecodeString(-925144002));
				text = text.Replace(StringDecoder.DecodeString(-925126527), StringDecoder.DecodeString(-925143137));
				text = text.Replace(StringDecoder.DecodeString(-925126413), StringDecoder.DecodeString(-925143044));
				text = text.Replace(StringDecoder.DecodeString(-925126617), StringDecoder.DecodeString(-925143201));
				text = text.Replace(StringDecoder.DecodeString(-925145097), StringDecoder.DecodeString(-925145327));
			}
			else if (this.PrintYearUpDown.Value > 2013m || this.RatesFrom2014Check.Checked)
			{
				text = text.Replace(StringDecoder.DecodeString(-925125059), StringDecoder.DecodeString(-925125034));
				text = text.Replace(StringDecoder.DecodeString(-925125006), StringDecoder.DecodeString(-925126257));
				text = text.Replace(StringDecoder.DecodeString(-925126234), StringDecoder.DecodeString(-925126205));
				text = text.Replace(StringDecoder.DecodeString(-925126374), StringDecoder.DecodeString(-925126345));
				text = text.Replace(StringDecoder.DecodeString(-925126321), StringDecoder.DecodeString(-925126295));
				text = text.Replace(StringDecoder.DecodeString(-925126527), StringDecoder.DecodeString(-925126437));
				text = text.Replace(StringDecoder.DecodeString(-925126413), StringDecoder.DecodeString(-925126644));
				text = text.Replace(StringDecoder.DecodeString(-925126617), StringDecoder.DecodeString(-925126592));
			}
			// This Replace runs in every case. When corrections were on, the placeholder was
			// already replaced above, so it finds nothing.
			text = text.Replace(StringDecoder.DecodeString(-925150474), string.Empty);
			text = text.Replace(StringDecoder.DecodeString(-925145219), StringDecoder.DecodeString(-925145237));
			// The department filter applies only to text longer than two characters. "AB" removes
			// both department placeholders. "ABC" fills each placeholder with a different fixed
			// prefix plus the QueryValue result under ":dzial".
			if (this.DepartmentBox.Text.Length > 2)
			{
				string departmentFilter = StringDecoder.DecodeString(-925145466) + this.QueryValue(":dzial", this.DepartmentBox.Text);
				text = text.Replace(StringDecoder.DecodeString(-925145387), departmentFilter);
				departmentFilter = StringDecoder.DecodeString(-925145399) + this.QueryValue(":dzial", this.DepartmentBox.Text);
				text = text.Replace(StringDecoder.DecodeString(-925145580), departmentFilter);
			}
			else
			{
				text = text.Replace(StringDecoder.DecodeString(-925145387), string.Empty);
				text = text.Replace(StringDecoder.DecodeString(-925145580), string.Empty);
			}
			// Both display paths receive the same three finished queries.
			if (this.DetailedReportCheck.Checked)
			{
				this.ShowDetailedReport(text, secondQuery, thirdQuery);
			}
			else
			{
				this.LoadAllTables(text, secondQuery, thirdQuery);
			}
		}
		catch
		{
			MessageBox.Show(StringDecoder.DecodeString(-925145596), StringDecoder.DecodeString(-925132371));
		}
		// The cursor reset sits after the try/catch, so the failure path restores it too.
		Cursor.Current = Cursors.Default;
	}

	/// <summary>
	/// Loads the file named in ListFileBox into linesToPrint and applies font, spacing, margin,
	/// font name and orientation from the form. It then prints LinesPrintDocument if the print
	/// dialog returns OK. Reading or printing errors show a message with the exception text.
	/// </summary>
	private void PrintDocumentFromFile(object sender, EventArgs e)
	{
		try
		{
			this.linesToPrint.Clear();
			FileStream fileStream = new FileStream(this.ListFileBox.Text, FileMode.Open);
			StreamReader streamReader = new StreamReader(fileStream);
			string line;
			while ((line = streamReader.ReadLine()) != null)
			{
				this.linesToPrint.Add(line);
			}
			fileStream.Close();
			// Each spinner value goes through ParseDouble with a fallback of 7, 10 or 60 and is
			// then truncated to int, so 8.9 becomes 8.
			PrintFontSize = (int)this.ParseDouble(this.FontSizeSpinner.Value.ToString(), 7.0);
			this.LineSpacing = (int)this.ParseDouble(this.LineSpacingUpDown.Value.ToString(), 10.0);
			this.LeftMargin = (int)this.ParseDouble(this.MarginUpDown.Value.ToString(), 60.0);
			this.defaultFontName = this.PrintFontBox.Text.Trim();
			// The dialog is bound to LinesPrintDocument first, so both left-margin assignments
			// write to the same document's page settings.
			this.PrintSettingsDialog.Document = this.LinesPrintDocument;
			this.PrintSettingsDialog.Document.DefaultPageSettings.Margins.Left = this.LeftMargin;
			this.LinesPrintDocument.DefaultPageSettings.Margins.Left = this.LeftMargin;
			if (this.LandscapeCheck.Checked)
			{
				this.LinesPrintDocument.DefaultPageSettings.Landscape = true;
			}
			else
			{
				this.LinesPrintDocument.DefaultPageSettings.Landscape = false;
			}
			if (this.PrintSettingsDialog.ShowDialog() == DialogResult.OK)
			{
				this.LinesPrintDocument.Print();
			}
		}
		catch (Exception ex)
		{
			MessageBox.Show(StringDecoder.DecodeString(-925145559) + ex.Message);
		}
	}
	/// <summary>
	/// Draws one page of lines from linesToPrint, starting at y = 10 and moving down by
	/// LineSpacing. Each line is removed from the front of the list as it is taken. A line equal to
	/// the decoded marker ends the page and is not drawn; otherwise the page ends when the list is
	/// empty. HasMorePages stays true while lines remain, so printing again needs
	/// PrintDocumentFromFile to refill the list.
	/// </summary>
	private void RenderPrintPage(object sender, PrintPageEventArgs e)
	{
		float y = 10f;
		// A new Font is created for each page and disposed at the end of that page.
		Font font = new Font(this.defaultFontName, PrintFontSize, FontStyle.Regular);
		while (this.linesToPrint.Count > 0)
		{
			string line = this.linesToPrint[0];
			this.linesToPrint.RemoveAt(0);
			if (line == StringDecoder.DecodeString(-925112570))
			{
				break;
			}
			e.Graphics.DrawString(line, font, Brushes.Black, this.LeftMargin, y);
			y += this.LineSpacing;
		}
		font.Dispose();
		e.HasMorePages = (this.linesToPrint.Count > 0);
	}

    private void PrintHistory(object sender, EventArgs e)
	{
		// With an empty HistoryGrid, only a message is shown.
		if (this.HistoryGrid.Rows.Count < 1)
		{
			MessageBox.Show(StringDecoder.DecodeString(-925122585), StringDecoder.DecodeString(-925132371));
			return;
		}
		this.PrintHistoryGrid();
	}

    /// <summary>
    /// Copies DetailFilterBox into every other filter box, including ProfileFilterBox and
    /// QuickSearchBox.
    /// </summary>
    private void PropagateDetailFilter(object sender, EventArgs e)
	{
		this.ContributionsFilterBox.Text = this.DetailFilterBox.Text;
		this.PeselFilterBox.Text = this.DetailFilterBox.Text;
		this.ItemsFilterBox.Text = this.DetailFilterBox.Text;
		this.PayerFilterBox.Text = this.DetailFilterBox.Text;
		this.ProfileFilterBox.Text = this.DetailFilterBox.Text;
		this.PersonsFilterBox.Text = this.DetailFilterBox.Text;
		this.RegistrationsFilterBox.Text = this.DetailFilterBox.Text;
		this.HistoryFilterBox.Text = this.DetailFilterBox.Text;
		this.ReportPersonBox.Text = this.DetailFilterBox.Text;
		this.QuickSearchBox.Text = this.DetailFilterBox.Text;
	}

	private void HandleCellMouseClick(object sender, DataGridViewCellMouseEventArgs e)
	{
	}

    /// <summary>
    /// Unchecking PrintHeaderCheck also unchecks PrintDateCheck; checking it again does not restore
    /// the dependent box. The next three handlers follow the same pattern.
    /// </summary>
    private void UncheckDependentA(object sender, EventArgs e)
	{
		if (!this.PrintHeaderCheck.Checked)
		{
			this.PrintDateCheck.Checked = false;
		}
	}

    private void UncheckDependentB(object sender, EventArgs e)
	{
		if (!this.PrintFooterCheck.Checked)
		{
			this.PageNumbersCheck.Checked = false;
		}
	}

    private void UncheckDependentC(object sender, EventArgs e)
	{
		if (!this.PrintSummaryCheck.Checked)
		{
			this.SignatureCheck.Checked = false;
		}
	}

    private void UncheckDependentD(object sender, EventArgs e)
	{
		if (!this.BackupCheck.Checked)
		{
			this.BackupOnCloseCheck.Checked = false;
		}
	}

    /// <summary>
    /// Copies HistoryFilterBox into every other filter box, including QuickSearchBox.
    /// </summary>
    private void PropagateHistoryFilter(object sender, EventArgs e)
	{
		this.ContributionsFilterBox.Text = this.HistoryFilterBox.Text;
		this.PeselFilterBox.Text = this.HistoryFilterBox.Text;
		this.ItemsFilterBox.Text = this.HistoryFilterBox.Text;
		this.PayerFilterBox.Text = this.HistoryFilterBox.Text;
		this.ProfileFilterBox.Text = this.HistoryFilterBox.Text;
		this.PersonsFilterBox.Text = this.HistoryFilterBox.Text;
		this.DetailFilterBox.Text = this.HistoryFilterBox.Text;
		this.RegistrationsFilterBox.Text = this.HistoryFilterBox.Text;
		this.ReportPersonBox.Text = this.HistoryFilterBox.Text;
		this.QuickSearchBox.Text = this.HistoryFilterBox.Text;
	}

    /// <summary>
    /// Passes the main period text, the print year and the month to PrintPayrollList; a
    /// single-digit month gets the fixed prefix.
    /// </summary>
    private void PrintPeriod(object sender, EventArgs e)
	{
		string period = this.MainPeriodBox.Text;
		string year = this.PrintYearUpDown.Value.ToString();
		string month = this.PrintMonthUpDown.Value.ToString();
		if (month.Length == 1)
		{
			month = StringDecoder.DecodeString(-925112815) + month;
		}
		this.PrintPayrollList(period, year, month);
	}

    private void DoNothingOne(object sender, EventArgs e)
	{
	}

    private void DoNothingTwo(object sender, EventArgs e)
	{
	}

    /// <summary>
    /// Builds the accounts query in a fixed order: account, period, unpaid filter, sort clause,
    /// closing text. It then runs the query and sorts AccountsGrid by column 7, descending.
    /// </summary>
    private void LoadAccounts(object sender, EventArgs e)
	{
		string text = this.AccountsQuery;
		try
		{
			int selectedIndex = this.AccountSortBox.SelectedIndex;
			if (this.AccountCheck.Checked)
			{
				// The closing string is appended after the whole replaced query, not inside the
				// replacement value.
				text = text.Replace(StringDecoder.DecodeString(-925145476), StringDecoder.DecodeString(-925177503) + this.AccountUpDown.Value.ToString()) + StringDecoder.DecodeString(-925177503);
			}
			else
			{
				text = text.Replace(StringDecoder.DecodeString(-925145476), string.Empty);
				// The second placeholder is replaced only when AccountCheck is off.
				text = text.Replace(StringDecoder.DecodeString(-925145488), StringDecoder.DecodeString(-925146730));
			}
			if (this.AccountPeriodCheck.Checked)
			{
				string year = ((double)this.AccountYearUpDown.Value).ToString();
				string month = ((double)this.AccountMonthUpDown.Value).ToString();
				if (month.Length == 1)
				{
					month = StringDecoder.DecodeString(-925112815) + month;
				}
				// With AccountWithMonthCheck, the first provider group appends only the year, and
				// other providers append year, separator and month. Without it, the first group
				// appends only the month, and others only the year. For example, year 2016 and
				// month 4 give other providers "2016" + separator + the prefixed month.
				if (this.AccountWithMonthCheck.Checked)
				{
					if (this.DbProvider == StringDecoder.DecodeString(-925112019) || this.DbProvider == StringDecoder.DecodeString(-925130099))
					{
						text = text + StringDecoder.DecodeString(-925146694) + year + StringDecoder.DecodeString(-925146663);
					}
					else
					{
						year = year + StringDecoder.DecodeString(-925110604) + month;
						text = text + StringDecoder.DecodeString(-925146673) + year + StringDecoder.DecodeString(-925122985);
					}
				}
				else if (this.DbProvider == StringDecoder.DecodeString(-925112019) || this.DbProvider == StringDecoder.DecodeString(-925130099))
				{
					text = text + StringDecoder.DecodeString(-925146694) + month + StringDecoder.DecodeString(-925146663);
				}
				else
				{
					text = text + StringDecoder.DecodeString(-925146874) + year + StringDecoder.DecodeString(-925122985);
				}
			}
			if (this.UnpaidOnlyCheck.Checked)
			{
				text += StringDecoder.DecodeString(-925146815);
			}
			// Index 0 of AccountSortBox adds no ordering clause; index n adds one naming position
			// n.
			if (selectedIndex > 0)
			{
				text = text + StringDecoder.DecodeString(-925146976) + selectedIndex.ToString() + StringDecoder.DecodeString(-925177503);
			}
			text += StringDecoder.DecodeString(-925146942);
			this.RunQueryToGrid(text);
			// This grid sort runs after loading, so the displayed rows end up in descending column
			// 7 order whatever clause was appended.
			this.AccountsGrid.Sort(this.AccountsGrid.Columns[7], ListSortDirection.Descending);
		}
		catch (Exception ex)
		{
			MessageBox.Show(StringDecoder.DecodeString(-925137127) + ex.Message);
		}
	}

    /// <summary>
    /// Replaces the PersonsQuery placeholder with a fixed prefix plus the period and a trailing %,
    /// passed through QueryValue under ":okres". It then fills PersonsGrid.
    /// </summary>
    private void LoadPersons(object sender, EventArgs e)
	{
		string period = this.MainPeriodBox.Text;
		try
		{
			string query = this.PersonsQuery;
			string filter = StringDecoder.DecodeString(-925147126) + this.QueryValue(":okres", period + "%");
			query = query.Replace(StringDecoder.DecodeString(-925106632), filter);
			this.FillPersonsGrid(query);
		}
		catch (Exception ex)
		{
			MessageBox.Show(StringDecoder.DecodeString(-925137127) + ex.Message);
		}
	}

    private void CreatePdfAgain(object sender, EventArgs e)
	{
		this.GeneratePdfReport();
	}

    /// <summary>
    /// Sets up OpenDialog for a single file with a fixed filter. Cancel leaves LogoPathBox
    /// unchanged; any other result stores the chosen path.
    /// </summary>
    private void ChooseLogoFile(object sender, EventArgs e)
	{
		this.OpenDialog.Title = StringDecoder.DecodeString(-925147096);
		this.OpenDialog.Filter = StringDecoder.DecodeString(-925147047);
		this.OpenDialog.FileName = string.Empty;
		this.OpenDialog.FilterIndex = 1;
		this.OpenDialog.RestoreDirectory = true;
		if (this.OpenDialog.ShowDialog() == DialogResult.Cancel)
		{
			return;
		}
		this.LogoPathBox.Text = this.OpenDialog.FileName;
	}

    private void ShowAddresses(object sender, EventArgs e)
	{
		this.ImportAddresses(this.AddressPersonsQuery);
	}
}
