/*
 * Runs SQL queries over OLE DB into several read-only DataGridView controls, then sets each grid's
 * headers, widths, alignment and frozen column. Some grids also get extra work: older versions of
 * each record are trimmed, blank cells are filled, or computed total columns are added from a
 * second query. Every loader that takes a query string follows the same steps: unbind and clear
 * the grid, fill a new DataTable through the shared Connection, bind it, then call its Format
 * method. The Format methods index columns by position, so they depend on the query's column
 * order. LoadKeyList builds UserPayerIds, which LoadLookupGrid uses as a filter. ValidateUser
 * checks the login entered in InputForm, and OpenConnection builds ConnectionString and opens the
 * Connection that the loaders use.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Data.OleDb;
using System.Runtime.CompilerServices;
using System.Windows.Forms;

public sealed partial class MainForm : Form
{
	/// <summary>
	/// Labels and sizes the contributions grid by column position. It indexes columns 0 through 29
	/// without a check, so the bound query must return at least 30 columns. It then fills blanks in
	/// the amount columns and sets alignment.
	/// </summary>
	private void FormatContributionsColumns()
	{
		this.resultGrid.Columns[0].Width = 25;
		this.resultGrid.Columns[0].HeaderText = StringDecoder.DecodeString(-925111846);
		this.resultGrid.Columns[1].Width = 30;
		this.resultGrid.Columns[1].HeaderText = StringDecoder.DecodeString(-925181574);
		this.resultGrid.Columns[1].Width = 60;
		this.resultGrid.Columns[2].HeaderText = StringDecoder.DecodeString(-925110698);
		this.resultGrid.Columns[3].HeaderText = StringDecoder.DecodeString(-925110711);
		this.resultGrid.Columns[4].HeaderText = StringDecoder.DecodeString(-925127348);
		this.resultGrid.Columns[4].Width = 20;
		this.resultGrid.Columns[5].HeaderText = StringDecoder.DecodeString(-925181893);
		this.resultGrid.Columns[5].Width = 75;
		this.resultGrid.Columns[6].HeaderText = StringDecoder.DecodeString(-925134578);
		this.resultGrid.Columns[6].Width = 45;
		this.resultGrid.Columns[7].HeaderText = StringDecoder.DecodeString(-925127470);
		this.resultGrid.Columns[7].Width = 80;
		this.resultGrid.Columns[8].HeaderText = StringDecoder.DecodeString(-925127651);
		this.resultGrid.Columns[8].Width = 80;
		this.resultGrid.Columns[9].HeaderText = StringDecoder.DecodeString(-925127646);
		this.resultGrid.Columns[9].Width = 80;
		this.resultGrid.Columns[10].HeaderText = StringDecoder.DecodeString(-925127569);
		this.resultGrid.Columns[10].Width = 80;
		this.resultGrid.Columns[11].HeaderText = StringDecoder.DecodeString(-925126730);
		this.resultGrid.Columns[11].Width = 80;
		this.resultGrid.Columns[12].HeaderText = StringDecoder.DecodeString(-925126713);
		this.resultGrid.Columns[12].Width = 80;
		this.resultGrid.Columns[13].HeaderText = StringDecoder.DecodeString(-925126884);
		this.resultGrid.Columns[13].Width = 80;
		this.resultGrid.Columns[14].HeaderText = StringDecoder.DecodeString(-925126873);
		this.resultGrid.Columns[14].Width = 80;
		this.resultGrid.Columns[15].HeaderText = StringDecoder.DecodeString(-925126798);
		this.resultGrid.Columns[15].Width = 80;
		this.resultGrid.Columns[16].HeaderText = StringDecoder.DecodeString(-925127029);
		this.resultGrid.Columns[16].Width = 80;
		this.resultGrid.Columns[17].HeaderText = StringDecoder.DecodeString(-925127008);
		this.resultGrid.Columns[17].Width = 80;
		this.resultGrid.Columns[18].HeaderText = StringDecoder.DecodeString(-925126925);
		this.resultGrid.Columns[18].Width = 80;
		this.resultGrid.Columns[19].HeaderText = StringDecoder.DecodeString(-925127164);
		this.resultGrid.Columns[19].Width = 80;
		this.resultGrid.Columns[20].HeaderText = StringDecoder.DecodeString(-925127083);
		this.resultGrid.Columns[20].Width = 80;
		this.resultGrid.Columns[21].HeaderText = StringDecoder.DecodeString(-925127070);
		this.resultGrid.Columns[21].Width = 80;
		this.resultGrid.Columns[22].HeaderText = StringDecoder.DecodeString(-925128269);
		this.resultGrid.Columns[22].Width = 80;
		this.resultGrid.Columns[23].HeaderText = StringDecoder.DecodeString(-925128250);
		this.resultGrid.Columns[23].Width = 80;
		this.resultGrid.Columns[24].HeaderText = StringDecoder.DecodeString(-925128423);
		this.resultGrid.Columns[24].Width = 80;
		this.resultGrid.Columns[25].HeaderText = StringDecoder.DecodeString(-925128408);
		this.resultGrid.Columns[25].Width = 80;
		this.resultGrid.Columns[26].HeaderText = StringDecoder.DecodeString(-925128339);
		this.resultGrid.Columns[26].Width = 80;
		this.resultGrid.Columns[27].HeaderText = StringDecoder.DecodeString(-925127390);
		this.resultGrid.Columns[27].Width = 60;
		this.resultGrid.Columns[28].HeaderText = StringDecoder.DecodeString(-925128526);
		this.resultGrid.Columns[28].Width = 60;
		this.resultGrid.Columns[29].HeaderText = StringDecoder.DecodeString(-925128505);
		this.resultGrid.Columns[29].Width = 60;
		// Runs after the assignments above so it overrides the headers and widths of columns 28
		// and 29. It goes on to index up to column 33, so when this option is on the query must
		// supply at least 34 columns.
		if (this.AdditionalInfoCheck.Checked && this.resultGrid.ColumnCount > 27 && this.AdditionalInfoCheck.Checked)
		{
			this.resultGrid.Columns[28].HeaderText = StringDecoder.DecodeString(-925109022);
			this.resultGrid.Columns[28].Width = 40;
			this.resultGrid.Columns[29].HeaderText = StringDecoder.DecodeString(-925111846);
			this.resultGrid.Columns[29].Width = 40;
			this.resultGrid.Columns[30].HeaderText = StringDecoder.DecodeString(-925182126);
			this.resultGrid.Columns[30].Width = 80;
			this.resultGrid.Columns[31].HeaderText = StringDecoder.DecodeString(-925128451);
			this.resultGrid.Columns[31].Width = 70;
			this.resultGrid.Columns[32].HeaderText = StringDecoder.DecodeString(-925109079);
			this.resultGrid.Columns[32].Width = 70;
			this.resultGrid.Columns[33].HeaderText = StringDecoder.DecodeString(-925109042);
			this.resultGrid.Columns[33].Width = 80;
			// Cuts columns 31 and 32 to their first ten characters. Null database values arrive as
			// DBNull, whose ToString is empty, so they are skipped. Any non-empty value must be at
			// least ten characters long, because Substring(0, 10) throws otherwise.
			int row = 0;
			while (row < this.resultGrid.RowCount)
			{
				string cellText = this.resultGrid[31, row].Value.ToString();
				if (cellText.Length > 0)
				{
					this.resultGrid[31, row].Value = cellText.Substring(0, 10);
				}
				cellText = this.resultGrid[32, row].Value.ToString();
				if (cellText.Length > 0)
				{
					this.resultGrid[32, row].Value = cellText.Substring(0, 10);
				}
				row++;
			}
		}
		// Replaces empty or null cells in columns 7 through 26 with one fixed string, so those
		// columns never show a blank.
		for (int column = 7; column < 27; column++)
		{
			for (int rowIndex = 0; rowIndex < this.resultGrid.RowCount; rowIndex++)
			{
				if (string.IsNullOrEmpty(this.resultGrid[column, rowIndex].Value.ToString()))
				{
					this.resultGrid[column, rowIndex].Value = StringDecoder.DecodeString(-925128678);
				}
			}
		}
		// Right-aligns every column from 7 onward. The following block must run afterwards,
		// because it switches columns 27 and above back to left alignment.
		for (int column = 7; column < this.resultGrid.ColumnCount; column++)
		{
			this.resultGrid.Columns[column].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
		}
		if (this.resultGrid.ColumnCount > 27)
		{
			for (int column = 27; column < this.resultGrid.ColumnCount; column++)
			{
				this.resultGrid.Columns[column].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;
			}
		}
		this.FreezeColumn(this.resultGrid.Columns[3]);
	}

	/// <summary>
	/// Loads the contributions grid from the given query. Unless all versions or history are
	/// requested, it keeps only the newest version per key, then formats and colours the grid. With
	/// history on, it finally calls ShowHistoryRows.
	/// </summary>
	public void LoadContributionsGrid(string query)
	{
		OleDbCommand command = new OleDbCommand();
		DataTable table = null;
		// Unbinding before Columns.Clear means the new table binds to an empty column set. Its
		// columns then take indexes from 0 in query order, which FormatContributionsColumns relies
		// on.
		this.resultGrid.DataSource = null;
		command.Connection = null;
		this.resultGrid.Columns.Clear();
		command.CommandText = query;
		command.Connection = this.Connection;
		table = new DataTable();
		table.TableName = StringDecoder.DecodeString(-925127400);
		OleDbDataAdapter adapter = new OleDbDataAdapter(command);
		adapter.Fill(table);
		this.resultGrid.DataSource = table;
		this.resultGrid.AllowUserToAddRows = false;
		this.resultGrid.ReadOnly = true;
		// Walks rows from the bottom up. The first row met in each run of equal keys (column 1)
		// sets the reference version (column 0). Rows above it with the same key and a lower
		// version are selected for removal. For example, bottom-up A/3, A/2, A/1 keeps A/3 and
		// removes A/2 and A/1. Equal or higher versions stay. Rows with the same key must be
		// adjacent, and versions must parse as int, or int.Parse throws.
		if (!this.ShowAllVersionsCheck.Checked && !this.ShowHistoryCheck.Checked)
		{
			string currentKey = string.Empty;
			string currentVersion = string.Empty;
			int row = this.resultGrid.Rows.Count - 1;
			while (row >= 0)
			{
				string key = this.resultGrid[1, row].Value.ToString();
				string version = this.resultGrid[0, row].Value.ToString();
				if (key != currentKey)
				{
					currentKey = this.resultGrid[1, row].Value.ToString();
					currentVersion = this.resultGrid[0, row].Value.ToString();
				}
				else if (int.Parse(currentVersion) > int.Parse(version))
				{
					this.resultGrid.Rows[row].Selected = true;
				}
				row--;
			}
			// The count is taken first because the selection shrinks with each removal. Index 0 of
			// SelectedRows is removed every pass until that many rows are gone.
			if (this.resultGrid.SelectedRows.Count > 0)
			{
				int count = this.resultGrid.SelectedRows.Count;
				int i = 0;
				while (i < count)
				{
					this.resultGrid.Rows.RemoveAt(this.resultGrid.SelectedRows[0].Index);
					i++;
				}
			}
		}
		else
		{
			// Both the all-versions and history views show the legend, since neither removes rows.
			this.HistoryLegendLabel.Visible = true;
			this.HistoryLegendPanel.Visible = true;
		}
		// Formatting fills blank cells before ColorMainGrid and ShowHistoryRows see the rows, and
		// those two only run on rows that survived the trimming.
		this.FormatContributionsColumns();
		this.ColorMainGrid();
		if (this.ShowHistoryCheck.Checked)
		{
			this.ShowHistoryRows();
		}
	}

	/// <summary>
	/// Sets the header and width of the overview grid's columns 0 through 18, so the overview query
	/// must return at least 19 columns.
	/// </summary>
	public void FormatOverviewColumns()
	{
		this.OverviewGrid.Columns[0].HeaderText = StringDecoder.DecodeString(-925128690);
		this.OverviewGrid.Columns[0].Width = 40;
		this.OverviewGrid.Columns[1].HeaderText = StringDecoder.DecodeString(-925108499);
		this.OverviewGrid.Columns[1].Width = 60;
		this.OverviewGrid.Columns[2].HeaderText = StringDecoder.DecodeString(-925110698);
		this.OverviewGrid.Columns[2].Width = 80;
		this.OverviewGrid.Columns[3].HeaderText = StringDecoder.DecodeString(-925110711);
		this.OverviewGrid.Columns[3].Width = 70;
		this.OverviewGrid.Columns[4].HeaderText = StringDecoder.DecodeString(-925128690);
		this.OverviewGrid.Columns[4].Width = 30;
		this.OverviewGrid.Columns[5].HeaderText = StringDecoder.DecodeString(-925181893);
		this.OverviewGrid.Columns[5].Width = 75;
		this.OverviewGrid.Columns[6].HeaderText = StringDecoder.DecodeString(-925134578);
		this.OverviewGrid.Columns[6].Width = 50;
		this.OverviewGrid.Columns[7].HeaderText = StringDecoder.DecodeString(-925128700);
		this.OverviewGrid.Columns[7].Width = 80;
		this.OverviewGrid.Columns[8].HeaderText = StringDecoder.DecodeString(-925128659);
		this.OverviewGrid.Columns[8].Width = 80;
		this.OverviewGrid.Columns[9].HeaderText = StringDecoder.DecodeString(-925128620);
		this.OverviewGrid.Columns[9].Width = 80;
		this.OverviewGrid.Columns[10].HeaderText = StringDecoder.DecodeString(-925128577);
		this.OverviewGrid.Columns[10].Width = 70;
		this.OverviewGrid.Columns[11].HeaderText = StringDecoder.DecodeString(-925127796);
		this.OverviewGrid.Columns[11].Width = 70;
		this.OverviewGrid.Columns[12].HeaderText = StringDecoder.DecodeString(-925127775);
		this.OverviewGrid.Columns[12].Width = 70;
		this.OverviewGrid.Columns[13].HeaderText = StringDecoder.DecodeString(-925127694);
		this.OverviewGrid.Columns[13].Width = 70;
		this.OverviewGrid.Columns[14].HeaderText = StringDecoder.DecodeString(-925127917);
		this.OverviewGrid.Columns[14].Width = 70;
		this.OverviewGrid.Columns[15].HeaderText = StringDecoder.DecodeString(-925127902);
		this.OverviewGrid.Columns[15].Width = 70;
		this.OverviewGrid.Columns[16].HeaderText = StringDecoder.DecodeString(-925127819);
		this.OverviewGrid.Columns[16].Width = 70;
		this.OverviewGrid.Columns[17].HeaderText = StringDecoder.DecodeString(-925128046);
		this.OverviewGrid.Columns[17].Width = 70;
		this.OverviewGrid.Columns[18].HeaderText = StringDecoder.DecodeString(-925128505);
		this.OverviewGrid.Columns[18].Width = 70;
	}

	/// <summary>
	/// Loads the overview grid. Unlike the other loaders, it passes the command to BindQueryValues
	/// before running it, so the query text can carry values that are bound there.
	/// </summary>
	public void LoadOverviewGrid(string query)
	{
		OleDbCommand command = new OleDbCommand();
		DataTable table = null;
		this.OverviewGrid.DataSource = null;
		command.Connection = null;
		this.OverviewGrid.Columns.Clear();
		command.CommandText = query;
		this.BindQueryValues(command);
		command.Connection = this.Connection;
		table = new DataTable();
		table.TableName = StringDecoder.DecodeString(-925128056);
		new OleDbDataAdapter(command).Fill(table);
		this.OverviewGrid.DataSource = table;
		this.OverviewGrid.AllowUserToAddRows = false;
		this.OverviewGrid.ReadOnly = true;
		// Gives columns 6 onward right alignment and width 80. FormatOverviewColumns runs
		// afterwards and sets its own widths for columns 6 to 18, so only columns after 18 keep
		// the 80 set here.
		for (int column = 6; column < this.OverviewGrid.ColumnCount; column++)
		{
			this.OverviewGrid.Columns[column].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
			this.OverviewGrid.Columns[column].Width = 80;
		}
		this.FormatOverviewColumns();
	}

	/// <summary>
	/// Labels the benefits grid by position, indexing columns 0 to 11, so the query needs at least
	/// 12 columns. Every column from 7 onward is right-aligned.
	/// </summary>
	private void FormatBenefitsColumns()
	{
		this.DetailGrid.Columns[0].Width = 25;
		this.DetailGrid.Columns[0].HeaderText = StringDecoder.DecodeString(-925111846);
		this.DetailGrid.Columns[1].Width = 30;
		this.DetailGrid.Columns[1].HeaderText = StringDecoder.DecodeString(-925181574);
		this.DetailGrid.Columns[1].Width = 60;
		this.DetailGrid.Columns[2].HeaderText = StringDecoder.DecodeString(-925110698);
		this.DetailGrid.Columns[3].HeaderText = StringDecoder.DecodeString(-925110711);
		this.DetailGrid.Columns[4].HeaderText = StringDecoder.DecodeString(-925127348);
		this.DetailGrid.Columns[4].Width = 20;
		this.DetailGrid.Columns[5].HeaderText = StringDecoder.DecodeString(-925181893);
		this.DetailGrid.Columns[5].Width = 75;
		this.DetailGrid.Columns[6].HeaderText = StringDecoder.DecodeString(-925134578);
		this.DetailGrid.Columns[6].Width = 45;
		this.DetailGrid.Columns[7].HeaderText = StringDecoder.DecodeString(-925128003);
		this.DetailGrid.Columns[7].Width = 80;
		this.DetailGrid.Columns[8].HeaderText = StringDecoder.DecodeString(-925127980);
		this.DetailGrid.Columns[8].Width = 80;
		this.DetailGrid.Columns[9].HeaderText = StringDecoder.DecodeString(-925127947);
		this.DetailGrid.Columns[9].Width = 80;
		this.DetailGrid.Columns[10].HeaderText = StringDecoder.DecodeString(-925128146);
		this.DetailGrid.Columns[10].Width = 80;
		this.DetailGrid.Columns[11].HeaderText = StringDecoder.DecodeString(-925128075);
		this.DetailGrid.Columns[11].Width = 80;
		for (int column = 7; column < this.DetailGrid.ColumnCount; column++)
		{
			this.DetailGrid.Columns[column].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
		}
		this.FreezeColumn(this.DetailGrid.Columns[3]);
	}

	/// <summary>
	/// Loads the benefits grid and trims older versions in the same way as LoadContributionsGrid.
	/// Here, though, formatting and ColorDetailGrid run before the trimming, so colouring is
	/// applied while all rows are still present.
	/// </summary>
	public void LoadBenefitsGrid(string query)
	{
		OleDbCommand command = new OleDbCommand();
		DataTable table = null;
		this.DetailGrid.DataSource = null;
		command.Connection = null;
		this.DetailGrid.Columns.Clear();
		command.CommandText = query;
		command.Connection = this.Connection;
		table = new DataTable();
		new OleDbDataAdapter(command).Fill(table);
		this.DetailGrid.DataSource = table;
		this.DetailGrid.AllowUserToAddRows = false;
		this.DetailGrid.ReadOnly = true;
		this.FormatBenefitsColumns();
		this.ColorDetailGrid();
		if (!this.DetailAllVersionsCheck.Checked && !this.DetailHistoryCheck.Checked)
		{
			// Same bottom-up rule as the contributions grid. Column 1 is the key and column 0 the
			// version; a lower version than the first row met for that key is selected. Rows with
			// equal keys must be adjacent.
			string currentKey = string.Empty;
			string currentVersion = string.Empty;
			int row = this.DetailGrid.Rows.Count - 1;
			while (row >= 0)
			{
				string key = this.DetailGrid[1, row].Value.ToString();
				string version = this.DetailGrid[0, row].Value.ToString();
				if (key != currentKey)
				{
					currentKey = this.DetailGrid[1, row].Value.ToString();
					currentVersion = this.DetailGrid[0, row].Value.ToString();
				}
				else if (int.Parse(currentVersion) > int.Parse(version))
				{
					this.DetailGrid.Rows[row].Selected = true;
				}
				row--;
			}
			// Removes the selected rows one at a time, always taking the first entry of the
			// shrinking selection, with the count fixed before the loop.
			if (this.DetailGrid.SelectedRows.Count > 0)
			{
				int count = this.DetailGrid.SelectedRows.Count;
				int i = 0;
				while (i < count)
				{
					this.DetailGrid.Rows.RemoveAt(this.DetailGrid.SelectedRows[0].Index);
					i++;
				}
			}
		}
	}

	/// <summary>
	/// Fills the lookup grid from a query built from fixed fragments, then copies every row into
	/// LookupList. The list follows the grid's sorted order.
	/// </summary>
	public void LoadLookupGrid()
	{
		OleDbCommand command = new OleDbCommand();
		this.LookupGrid.DataSource = null;
		command.Connection = null;
		DataTable table = null;
		command.Connection = this.Connection;
		string sql = StringDecoder.DecodeString(-925129286);
		sql += StringDecoder.DecodeString(-925129233);
		sql += StringDecoder.DecodeString(-925129395);
		// UserPayerIds is built by LoadKeyList, which must run first for the filter to apply. A
		// value of two characters or fewer, including the empty string LoadKeyList leaves when
		// nothing matches, adds no filter.
		if (this.UserPayerIds.Length > 2)
		{
			sql = sql + StringDecoder.DecodeString(-925129544) + this.UserPayerIds + StringDecoder.DecodeString(-925129505);
		}
		command.CommandText = sql;
		table = new DataTable();
		OleDbDataAdapter adapter = new OleDbDataAdapter(command);
		adapter.Fill(table);
		this.LookupGrid.DataSource = table;
		this.LookupGrid.AllowUserToAddRows = false;
		this.LookupGrid.ReadOnly = true;
		// The header and width settings index up to column 4, so the lookup query must return at
		// least five columns.
		this.LookupGrid.Columns[0].Width = 60;
		this.LookupGrid.Columns[0].HeaderText = StringDecoder.DecodeString(-925129513);
		this.LookupGrid.Columns[1].HeaderText = StringDecoder.DecodeString(-925129526);
		this.LookupGrid.Columns[1].Width = 120;
		this.LookupGrid.Columns[4].Width = 70;
		this.LookupGrid.Columns[2].HeaderText = StringDecoder.DecodeString(-925129483);
		this.LookupGrid.Columns[3].HeaderText = StringDecoder.DecodeString(-925129495);
		this.LookupGrid.Columns[4].HeaderText = StringDecoder.DecodeString(-925129701);
		// Sorting before the loop makes LoadKeyList order irrelevant; LookupList receives rows in
		// ascending order of column 0.
		this.LookupGrid.Sort(this.LookupGrid.Columns[0], ListSortDirection.Ascending);
		this.LookupList.Items.Clear();
		int row = 0;
		while (row < this.LookupGrid.RowCount)
		{
			// Each list item is the column 1 text, a fixed separator string, then the column 0
			// text.
			this.LookupList.Items.Add(this.LookupGrid[1, row].Value.ToString() + StringDecoder.DecodeString(-925129513) + this.LookupGrid[0, row].Value.ToString());
			row++;
		}
	}

	/// <summary>
	/// Labels the totals grid's query columns 0 to 13, then right-aligns every column from 7
	/// onward, including the six computed columns added by LoadTotalsByKind.
	/// </summary>
	private void FormatTotalsByKindColumns()
	{
		this.TotalsGrid.Columns[0].Width = 25;
		this.TotalsGrid.Columns[0].HeaderText = StringDecoder.DecodeString(-925111846);
		this.TotalsGrid.Columns[1].Width = 30;
		this.TotalsGrid.Columns[1].HeaderText = StringDecoder.DecodeString(-925181574);
		this.TotalsGrid.Columns[1].Width = 60;
		this.TotalsGrid.Columns[2].HeaderText = StringDecoder.DecodeString(-925110698);
		this.TotalsGrid.Columns[3].HeaderText = StringDecoder.DecodeString(-925110711);
		this.TotalsGrid.Columns[4].HeaderText = StringDecoder.DecodeString(-925127348);
		this.TotalsGrid.Columns[4].Width = 20;
		this.TotalsGrid.Columns[5].HeaderText = StringDecoder.DecodeString(-925181893);
		this.TotalsGrid.Columns[5].Width = 75;
		this.TotalsGrid.Columns[6].HeaderText = StringDecoder.DecodeString(-925134578);
		this.TotalsGrid.Columns[6].Width = 45;
		this.TotalsGrid.Columns[7].HeaderText = StringDecoder.DecodeString(-925129715);
		this.TotalsGrid.Columns[7].Width = 80;
		this.TotalsGrid.Columns[8].HeaderText = StringDecoder.DecodeString(-925129644);
		this.TotalsGrid.Columns[8].Width = 80;
		this.TotalsGrid.Columns[9].HeaderText = StringDecoder.DecodeString(-925127646);
		this.TotalsGrid.Columns[9].Width = 80;
		this.TotalsGrid.Columns[10].HeaderText = StringDecoder.DecodeString(-925127569);
		this.TotalsGrid.Columns[10].Width = 80;
		this.TotalsGrid.Columns[11].HeaderText = StringDecoder.DecodeString(-925126730);
		this.TotalsGrid.Columns[11].Width = 80;
		this.TotalsGrid.Columns[12].HeaderText = StringDecoder.DecodeString(-925126713);
		this.TotalsGrid.Columns[12].Width = 80;
		this.TotalsGrid.Columns[13].HeaderText = StringDecoder.DecodeString(-925127029);
		this.TotalsGrid.Columns[13].Width = 80;
		for (int column = 7; column < this.TotalsGrid.ColumnCount; column++)
		{
			this.TotalsGrid.Columns[column].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
		}
		this.FreezeColumn(this.TotalsGrid.Columns[3]);
	}

	/// <summary>
	/// Loads the per-record rows, adds six computed columns and seeds them. It then runs a second
	/// query on its own connection and adds each returned record's count and amount into the grid
	/// row that matches it. It colours the grid last, even if reading failed.
	/// </summary>
	public void LoadTotalsByKind(string query)
	{
		OleDbCommand command = new OleDbCommand();
		DataTable table = null;
		this.TotalsGrid.DataSource = null;
		command.Connection = null;
		this.TotalsGrid.Columns.Clear();
		command.CommandText = query;
		command.Connection = this.Connection;
		table = new DataTable();
		new OleDbDataAdapter(command).Fill(table);
		this.TotalsGrid.DataSource = table;
		this.TotalsGrid.AllowUserToAddRows = false;
		this.TotalsGrid.ReadOnly = true;
		// The six columns are appended after the bound ones. Because later code writes to indexes
		// 14 to 19, the query must return exactly 14 columns for them to land there.
		this.TotalsGrid.Columns.Add(StringDecoder.DecodeString(-925129627), StringDecoder.DecodeString(-925128808));
		this.TotalsGrid.Columns.Add(StringDecoder.DecodeString(-925129627), StringDecoder.DecodeString(-925128769));
		this.TotalsGrid.Columns.Add(StringDecoder.DecodeString(-925129627), StringDecoder.DecodeString(-925128796));
		this.TotalsGrid.Columns.Add(StringDecoder.DecodeString(-925129627), StringDecoder.DecodeString(-925128769));
		this.TotalsGrid.Columns.Add(StringDecoder.DecodeString(-925129627), StringDecoder.DecodeString(-925128759));
		this.TotalsGrid.Columns.Add(StringDecoder.DecodeString(-925129627), StringDecoder.DecodeString(-925128938));
		// Seeds each computed cell. Columns 14 and 16 get a fixed prefix plus the current decimal
		// separator, and 15, 17, 18 and 19 get one fixed string. Later code passes these seeds to
		// Convert.ToInt32 and ParseDouble, so they must be text those accept.
		for (int row = this.TotalsGrid.Rows.Count - 1; row >= 0; row--)
		{
			this.TotalsGrid[14, row].Value = StringDecoder.DecodeString(-925108897) + this.decimalFormat.NumberDecimalSeparator;
			this.TotalsGrid[15, row].Value = StringDecoder.DecodeString(-925112815);
			this.TotalsGrid[16, row].Value = StringDecoder.DecodeString(-925108897) + this.decimalFormat.NumberDecimalSeparator;
			this.TotalsGrid[17, row].Value = StringDecoder.DecodeString(-925112815);
			this.TotalsGrid[18, row].Value = StringDecoder.DecodeString(-925112815);
			this.TotalsGrid[19, row].Value = StringDecoder.DecodeString(-925112815);
		}
		this.FormatTotalsByKindColumns();
		// Uses a separate OleDbConnection built from ConnectionString rather than the shared
		// Connection. The finally block closes it if an exception leaves it open.
		OleDbConnection connection = new OleDbConnection();
		try
		{
			connection.ConnectionString = this.ConnectionString;
			connection.Open();
			OleDbCommand readCommand = new OleDbCommand();
			readCommand.Connection = connection;
			// Apostrophes in the period text are doubled before it is concatenated into the SQL
			// literal.
			string period = this.PeriodBox.Text.Replace("'", "''");
			string month = this.MonthUpDown.Value.ToString();
			// Months below 10 get the fixed prefix string put in front. PeriodMonthUpDown is
			// treated the same way below.
			if (this.MonthUpDown.Value < 10m)
			{
				month = StringDecoder.DecodeString(-925112815) + month;
			}
			// The SQL is built in order: BenefitsQuery plus the period, then the optional
			// period-month-and-year filter (both checkboxes required), the month filter, the text
			// filter from PeselFilterBox, and a fixed closing fragment.
			string sql = this.BenefitsQuery + StringDecoder.DecodeString(-925128907) + period;
			if (this.PeriodFilterCheck.Checked && this.PeriodEnabledCheck.Checked)
			{
				string periodMonth = this.PeriodMonthUpDown.Value.ToString();
				if (this.PeriodMonthUpDown.Value < 10m)
				{
					periodMonth = StringDecoder.DecodeString(-925112815) + periodMonth;
				}
				sql = string.Concat(new string[]
				{
					sql,
					StringDecoder.DecodeString(-925128884),
					periodMonth,
					this.PeriodYearUpDown.Value.ToString(),
					StringDecoder.DecodeString(-925106855)
				});
			}
			if (this.MonthFilterCheck.Checked)
			{
				sql = sql + StringDecoder.DecodeString(-925128856) + month + StringDecoder.DecodeString(-925106855);
			}
			if (this.SortCheckBox.Checked)
			{
				sql = sql + StringDecoder.DecodeString(-925129082) + this.PeselFilterBox.Text.Replace("'", "''") + StringDecoder.DecodeString(-925106855);
			}
			sql += StringDecoder.DecodeString(-925129000);
			readCommand.CommandText = sql;
			// CommandBehavior.CloseConnection makes reader.Close also close the connection.
			OleDbDataReader reader = readCommand.ExecuteReader(CommandBehavior.CloseConnection);
			// One string array is reused for every record. Reader values are converted to text,
			// with DBNull becoming empty. Fields up to index 11 are read, so the query must return
			// at least 12 columns.
			int fieldCount = reader.FieldCount;
			string[] fields = new string[fieldCount];
			while (reader.Read())
			{
				for (int field = 0; field < fieldCount; field++)
				{
					fields[field] = reader[field].ToString();
				}
				// Looks, from the bottom row up, for the first grid row whose columns 0, 1, 5 and
				// 6 equal fields 0, 1, 5 and 6. Only that row is updated, and the break stops the
				// scan.
				for (int row = this.TotalsGrid.Rows.Count - 1; row >= 0; row--)
				{
					string rowKey0 = this.TotalsGrid[0, row].Value.ToString();
					string rowKey1 = this.TotalsGrid[1, row].Value.ToString();
					string rowKey5 = this.TotalsGrid[5, row].Value.ToString();
					string rowKey6 = this.TotalsGrid[6, row].Value.ToString();
					// For records of this kind in field 7, column 6 is not compared: rowKey6 is
					// replaced with the record's own value so that check always passes.
					if (fields[7] == StringDecoder.DecodeString(-925129007))
					{
						rowKey6 = fields[6];
					}
					if (fields[5] == rowKey5 && rowKey6 == fields[6] && fields[0] == rowKey0 && fields[1] == rowKey1)
					{
						// An empty or non-numeric count makes Convert.ToInt32 throw. Control then
						// jumps to the catch, the rest of the records are skipped, and rows
						// already updated keep their totals.
						int count = Convert.ToInt32(fields[10]);
						double amount = this.ParseDouble(fields[11], 0.0);
						// Records of this kind only add their count, to column 18; their amount is
						// not used.
						if (fields[7] == StringDecoder.DecodeString(-925129007))
						{
							string countText = this.TotalsGrid[18, row].Value.ToString();
							if (countText.Length == 0)
							{
								countText = StringDecoder.DecodeString(-925112815);
							}
							int total = Convert.ToInt32(countText);
							total += count;
							this.TotalsGrid[18, row].Value = total;
							break;
						}
						// Records of this kind add their count to column 15 and their amount to
						// column 14. For example, a cell holding 2 with a record count of 3
						// becomes 5, and the amount is added to the parsed sum and written back
						// using a fixed format string.
						if (fields[7] == StringDecoder.DecodeString(-925107577))
						{
							string countText = this.TotalsGrid[15, row].Value.ToString();
							string amountText = this.TotalsGrid[14, row].Value.ToString();
							if (countText.Length == 0)
							{
								countText = StringDecoder.DecodeString(-925112815);
							}
							int total = Convert.ToInt32(countText);
							total += count;
							this.TotalsGrid[15, row].Value = total;
							if (amountText.Length == 0)
							{
								amountText = StringDecoder.DecodeString(-925112815);
							}
							double sum = this.ParseDouble(amountText, 0.0);
							sum += amount;
							string sumText = string.Format(StringDecoder.DecodeString(-925129017), sum);
							this.TotalsGrid[14, row].Value = sumText;
							break;
						}
						// Records of any other kind accumulate into columns 17 (count) and 16
						// (amount) in the same way.
						string otherCountText = this.TotalsGrid[17, row].Value.ToString();
						string otherAmountText = this.TotalsGrid[16, row].Value.ToString();
						if (otherCountText.Length == 0)
						{
							otherCountText = StringDecoder.DecodeString(-925112815);
						}
						int otherTotal = Convert.ToInt32(otherCountText);
						otherTotal += count;
						this.TotalsGrid[17, row].Value = otherTotal;
						if (otherAmountText.Length == 0)
						{
							otherAmountText = StringDecoder.DecodeString(-925112815);
						}
						double otherSum = this.ParseDouble(otherAmountText, 0.0);
						otherSum += amount;
						string otherSumText = string.Format(StringDecoder.DecodeString(-925128970), otherSum);
						this.TotalsGrid[16, row].Value = otherSumText;
						break;
					}
				}
			}
			reader.Close();
		}
		catch (Exception ex)
		{
			// Any failure while opening, querying or reading ends up here as a message box.
			// Execution continues to ColorTotalsGrid with whatever totals were written.
			string message = StringDecoder.DecodeString(-925128983) + ex.Message;
			MessageBox.Show(message, StringDecoder.DecodeString(-925132371), MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
		}
		finally
		{
			if (connection.State == ConnectionState.Open)
			{
				connection.Close();
			}
		}
		this.ColorTotalsGrid();
	}

	/// <summary>
	/// Sets the headers and widths of the records grid's columns 0 to 23, so the query must return
	/// at least 24 columns, then hands column 2 to FreezeColumn.
	/// </summary>
	private void FormatRecordsGridColumns()
	{
		this.RecordsGrid.Columns[0].HeaderText = StringDecoder.DecodeString(-925129198);
		this.RecordsGrid.Columns[1].HeaderText = StringDecoder.DecodeString(-925129135);
		this.RecordsGrid.Columns[2].HeaderText = StringDecoder.DecodeString(-925129097);
		this.RecordsGrid.Columns[3].HeaderText = StringDecoder.DecodeString(-925181893);
		this.RecordsGrid.Columns[4].HeaderText = StringDecoder.DecodeString(-925108597);
		this.RecordsGrid.Columns[5].HeaderText = StringDecoder.DecodeString(-925134423);
		this.RecordsGrid.Columns[6].HeaderText = StringDecoder.DecodeString(-925134244);
		this.RecordsGrid.Columns[7].HeaderText = StringDecoder.DecodeString(-925130352);
		this.RecordsGrid.Columns[8].HeaderText = StringDecoder.DecodeString(-925130330);
		this.RecordsGrid.Columns[9].HeaderText = StringDecoder.DecodeString(-925130247);
		this.RecordsGrid.Columns[10].HeaderText = StringDecoder.DecodeString(-925134423);
		this.RecordsGrid.Columns[11].HeaderText = StringDecoder.DecodeString(-925181893);
		this.RecordsGrid.Columns[12].HeaderText = StringDecoder.DecodeString(-925108597);
		this.RecordsGrid.Columns[13].HeaderText = StringDecoder.DecodeString(-925110679);
		this.RecordsGrid.Columns[14].HeaderText = StringDecoder.DecodeString(-925134485);
		this.RecordsGrid.Columns[15].HeaderText = StringDecoder.DecodeString(-925111886);
		this.RecordsGrid.Columns[16].HeaderText = StringDecoder.DecodeString(-925111898);
		this.RecordsGrid.Columns[17].HeaderText = StringDecoder.DecodeString(-925111846);
		this.RecordsGrid.Columns[18].HeaderText = StringDecoder.DecodeString(-925111858);
		this.RecordsGrid.Columns[19].HeaderText = StringDecoder.DecodeString(-925130480);
		this.RecordsGrid.Columns[20].HeaderText = StringDecoder.DecodeString(-925130437);
		this.RecordsGrid.Columns[21].HeaderText = StringDecoder.DecodeString(-925130459);
		this.RecordsGrid.Columns[22].HeaderText = StringDecoder.DecodeString(-925130424);
		this.RecordsGrid.Columns[23].HeaderText = StringDecoder.DecodeString(-925130385);
		this.RecordsGrid.Columns[0].Width = 40;
		this.RecordsGrid.Columns[1].Width = 100;
		this.RecordsGrid.Columns[2].Width = 80;
		this.RecordsGrid.Columns[3].Width = 80;
		this.RecordsGrid.Columns[4].Width = 80;
		this.RecordsGrid.Columns[5].Width = 70;
		this.RecordsGrid.Columns[6].Width = 70;
		this.RecordsGrid.Columns[7].Width = 70;
		this.RecordsGrid.Columns[8].Width = 100;
		this.RecordsGrid.Columns[9].Width = 80;
		this.RecordsGrid.Columns[10].Width = 70;
		this.RecordsGrid.Columns[11].Width = 80;
		this.RecordsGrid.Columns[12].Width = 70;
		this.RecordsGrid.Columns[13].Width = 80;
		this.RecordsGrid.Columns[14].Width = 80;
		this.RecordsGrid.Columns[15].Width = 80;
		this.RecordsGrid.Columns[16].Width = 70;
		this.RecordsGrid.Columns[17].Width = 40;
		this.RecordsGrid.Columns[18].Width = 40;
		this.RecordsGrid.Columns[19].Width = 60;
		this.RecordsGrid.Columns[20].Width = 40;
		this.RecordsGrid.Columns[21].Width = 40;
		this.RecordsGrid.Columns[22].Width = 20;
		this.RecordsGrid.Columns[23].Width = 40;
		this.FreezeColumn(this.RecordsGrid.Columns[2]);
	}

	/// <summary>
	/// Loads and colours the records grid. ProcessRecordsTable runs on the bound DataTable only
	/// when both compare checkboxes are checked.
	/// </summary>
	public void LoadRecordsGrid(string query)
	{
		OleDbCommand command = new OleDbCommand();
		DataTable table = null;
		this.RecordsGrid.DataSource = null;
		command.Connection = null;
		this.RecordsGrid.Columns.Clear();
		command.CommandText = query;
		command.Connection = this.Connection;
		table = new DataTable();
		new OleDbDataAdapter(command).Fill(table);
		this.RecordsGrid.DataSource = table;
		this.RecordsGrid.AllowUserToAddRows = false;
		this.RecordsGrid.ReadOnly = true;
		this.FormatRecordsGridColumns();
		this.ColorRecordsGrid();
		if (this.CompareCheck.Checked && this.CompareEnabledCheck.Checked)
		{
			this.ProcessRecordsTable(table);
		}
	}

	/// <summary>
	/// Labels the sorted-list grid's columns 0 to 11, so the query needs at least 12 columns. It
	/// then sorts by column 1 ascending, so the displayed order comes from the grid rather than the
	/// query.
	/// </summary>
	private void FormatSortedListColumns()
	{
		this.SortedListGrid.Columns[0].HeaderText = StringDecoder.DecodeString(-925130570);
		this.SortedListGrid.Columns[1].HeaderText = StringDecoder.DecodeString(-925130529);
		this.SortedListGrid.Columns[2].HeaderText = StringDecoder.DecodeString(-925130514);
		this.SortedListGrid.Columns[3].HeaderText = StringDecoder.DecodeString(-925181893);
		this.SortedListGrid.Columns[4].HeaderText = StringDecoder.DecodeString(-925108597);
		this.SortedListGrid.Columns[5].HeaderText = StringDecoder.DecodeString(-925134423);
		this.SortedListGrid.Columns[6].HeaderText = StringDecoder.DecodeString(-925130743);
		this.SortedListGrid.Columns[7].HeaderText = StringDecoder.DecodeString(-925130705);
		this.SortedListGrid.Columns[8].HeaderText = StringDecoder.DecodeString(-925181893);
		this.SortedListGrid.Columns[9].HeaderText = StringDecoder.DecodeString(-925108597);
		this.SortedListGrid.Columns[10].HeaderText = StringDecoder.DecodeString(-925134423);
		this.SortedListGrid.Columns[11].HeaderText = StringDecoder.DecodeString(-925130680);
		this.SortedListGrid.Columns[0].Width = 40;
		this.SortedListGrid.Columns[1].Width = 100;
		this.SortedListGrid.Columns[2].Width = 80;
		this.SortedListGrid.Columns[3].Width = 80;
		this.SortedListGrid.Columns[4].Width = 80;
		this.SortedListGrid.Columns[5].Width = 70;
		this.SortedListGrid.Columns[6].Width = 70;
		this.SortedListGrid.Columns[7].Width = 100;
		this.SortedListGrid.Columns[8].Width = 80;
		this.SortedListGrid.Columns[9].Width = 70;
		this.SortedListGrid.Columns[10].Width = 80;
		this.SortedListGrid.Columns[11].Width = 70;
		this.FreezeColumn(this.SortedListGrid.Columns[2]);
		this.SortedListGrid.Sort(this.SortedListGrid.Columns[1], ListSortDirection.Ascending);
	}

	/// <summary>
	/// Loads and formats the sorted-list grid. UpdateSortedListTotals runs only when DisplayMode is
	/// 0, after sorting has happened.
	/// </summary>
	public void LoadSortedListGrid(string query)
	{
		OleDbCommand command = new OleDbCommand();
		DataTable table = null;
		this.SortedListGrid.DataSource = null;
		command.Connection = null;
		this.SortedListGrid.Columns.Clear();
		command.CommandText = query;
		command.Connection = this.Connection;
		table = new DataTable();
		new OleDbDataAdapter(command).Fill(table);
		this.SortedListGrid.DataSource = table;
		this.SortedListGrid.AllowUserToAddRows = false;
		this.SortedListGrid.ReadOnly = true;
		this.FormatSortedListColumns();
		if (DisplayMode == 0)
		{
			this.UpdateSortedListTotals();
		}
	}

	public void EmptyHandler()
	{ }

	/// <summary>
	/// Runs a fixed SQL prefix plus the given filter and joins one named column of every result row
	/// into UserPayerIds. The separator goes between values only, so rows a, b, c give a,
	/// separator, b, separator, c.
	/// </summary>
	private void LoadKeyList(string filter)
	{
		OleDbCommand command = new OleDbCommand();
		command.Connection = null;
		DataTable table = null;
		command.Connection = this.Connection;
		string sql = StringDecoder.DecodeString(-925129831) + filter;
		command.CommandText = sql;
		table = new DataTable();
		OleDbDataAdapter adapter = new OleDbDataAdapter(command);
		adapter.Fill(table);
		// Resetting first keeps repeated calls from appending to an earlier list; no rows leaves
		// it empty.
		this.UserPayerIds = string.Empty;
		int row = 0;
		while (row < table.Rows.Count)
		{
			this.UserPayerIds += table.Rows[row][StringDecoder.DecodeString(-925108450)].ToString();
			if (row < table.Rows.Count - 1)
			{
				this.UserPayerIds += StringDecoder.DecodeString(-925130814);
			}
			row++;
		}
	}

	/// <summary>
	/// Shows InputForm modally, then checks LoginName and LoginPassword as they stand once it
	/// closes. It returns true only when the password matches.
	/// </summary>
	public bool ValidateUser()
	{
		new InputForm().ShowDialog();
		// A name containing this fixed string, compared in upper case, is checked against
		// DecodedSecondaryKey without reading the user table.
		if (this.LoginName.ToUpper().IndexOf(StringDecoder.DecodeString(-925129768)) > -1)
		{
			if (this.DecodedSecondaryKey == this.LoginPassword)
			{
				return true;
			}
			MessageBox.Show(StringDecoder.DecodeString(-925129780), StringDecoder.DecodeString(-925129745));
			return false;
		}
		else
		{
			OleDbCommand command = new OleDbCommand();
			command.Connection = null;
			DataTable table = null;
			command.Connection = this.Connection;
			string sql = StringDecoder.DecodeString(-925129980);
			command.CommandText = sql;
			table = new DataTable();
			OleDbDataAdapter adapter = new OleDbDataAdapter(command);
			adapter.Fill(table);
			string enteredKey = this.LoginPassword;
			string userName = string.Empty;
			// This one exact name is rejected straight away with no message.
			if (this.LoginName != StringDecoder.DecodeString(-925129898))
			{
				int row = 0;
				// Linear scan for the first row whose name column equals LoginName exactly, so the
				// match is case-sensitive here, unlike the upper-case check above. If no row
				// matches, the method returns false without a message.
				while (row < table.Rows.Count)
				{
					userName = table.Rows[row][StringDecoder.DecodeString(-925129918)].ToString();
					if (this.LoginName == userName)
					{
						// The stored value is passed through DecodeKey before being compared.
						// UserId is set before the comparison, so it takes the row's value even
						// when the password is wrong.
						string storedKey = this.DecodeKey(table.Rows[row][StringDecoder.DecodeString(-925129866)].ToString());
						this.UserId = table.Rows[row][StringDecoder.DecodeString(-925184632)].ToString();
						if (enteredKey != storedKey)
						{
							MessageBox.Show(StringDecoder.DecodeString(-925129878), StringDecoder.DecodeString(-925129745));
							// A failed password clears LoginName, so callers see no logged-in name
							// after a rejection.
							this.LoginName = string.Empty;
							return false;
						}
						return true;
					}
					else
					{
						row++;
					}
				}
			}
			else
			{
				return false;
			}
			return false;
		}
	}

	/// <summary>
	/// Builds ConnectionString for one of two provider paths and opens the shared Connection. On
	/// failure it shows the exception message and returns false.
	/// </summary>
	private bool OpenConnection()
	{
		// For these two provider values, the server controls and extra-column options are shown,
		// dateFormat is set, and the connection string is assembled from provider, source and
		// database name.
		if (this.DbProvider == StringDecoder.DecodeString(-925112019) || this.DbProvider == StringDecoder.DecodeString(-925130099))
		{
			this.ServerLabel.Visible = true;
			this.ServerBox.Visible = true;
			this.AdditionalInfoCheck.Visible = true;
			this.ExtendedColumnsCheck.Visible = true;
			this.dateFormat = StringDecoder.DecodeString(-925110298);
			this.ServerBox.Text = this.DbName;
			this.ConnectionString = StringDecoder.DecodeString(-925130054) + this.DbProvider + StringDecoder.DecodeString(-925130068) + this.DbSource + StringDecoder.DecodeString(-925131635) + this.DbName + StringDecoder.DecodeString(-925130024) + this.DbProvider + StringDecoder.DecodeString(-925106312);
			// This auth mode adds only SqlUser. Any other mode adds SqlUser and DbPassword.
			if (this.AuthMode == StringDecoder.DecodeString(-925131595))
			{
				this.ConnectionString = this.ConnectionString + StringDecoder.DecodeString(-925131608) + this.SqlUser + StringDecoder.DecodeString(-925106312);
			}
			else
			{
				this.ConnectionString = this.ConnectionString + StringDecoder.DecodeString(-925131584) + this.SqlUser + StringDecoder.DecodeString(-925131533) + this.DbPassword + StringDecoder.DecodeString(-925106312);
			}
			if (this.TimeoutCheck.Checked)
			{
				// The timeout fragment is added only when the checkbox is on, using the
				// TimeoutUpDown value.
				this.ConnectionString = this.ConnectionString + StringDecoder.DecodeString(-925130041) + this.TimeoutUpDown.Value.ToString() + StringDecoder.DecodeString(-925106312);
			}
		}
		else
		{
			// ConnectionInfoBox shows the previous ConnectionString because it is assigned before
			// the string is replaced on the next line but one. ProcessBits is fixed at 32 on this
			// path.
			this.ConnectionInfoBox.Text = this.ConnectionString;
			this.ProcessBits = 32;
			this.ConnectionString = StringDecoder.DecodeString(-925130003) + this.DbSource + StringDecoder.DecodeString(-925130183) + this.DbPassword;
		}
		bool result;
		try
		{
			// Connection is assigned before Open, so after a failure it holds an unopened
			// connection object.
			this.Connection = new OleDbConnection(this.ConnectionString);
			this.Connection.Open();
			result = true;
		}
		catch (Exception ex)
		{
			MessageBox.Show(ex.Message);
			result = false;
		}
		return result;
	}
}
