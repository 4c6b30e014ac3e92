/*
 * Loads query results from the shared Connection into the form's grids and shapes each grid for
 * display. It can also copy a grid's cells into a spreadsheet through late-bound COM calls. Every
 * public Load method follows the same path: it unbinds and clears the grid, fills a fresh
 * DataTable from the query, and binds it read-only. It then applies fixed headers, widths, frozen
 * columns and sorting, either inline or through a matching Configure method. Some loaders rewrite
 * cell text afterwards, and the main and detail loaders drop repeated rows unless a checkbox keeps
 * them. When DisplayMode is 0, each loader also makes one further call specific to its grid.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Data.OleDb;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using iTextSharp.text;
using iTextSharp.text.pdf;

public sealed partial class MainForm : Form
{
	/// <summary>
	/// Writes every column of the grid, row by row, into the first sheet of a new workbook created
	/// through a COM object, then sets two properties on that object to true. All COM access is
	/// late-bound through InvokeMember, so no interop types are referenced. Any exception raised in
	/// the try block, whether from COM or from reading a cell, is shown in a message box instead of
	/// propagating. includeHeaders only decides whether the header row is written.
	/// </summary>
	private void ExportToExcel(DataGridView grid, bool includeHeaders)
	{
		// With no columns there is nothing to address and the arrays below would be empty, so the
		// method returns before creating any COM object.
		if (grid.ColumnCount == 0)
		{
			return;
		}
		string[] columnNames = new string[grid.ColumnCount];
		string[] columnLetters = new string[grid.ColumnCount];
		string[] headerTexts = new string[grid.ColumnCount];
		string[] headerLetters = new string[grid.ColumnCount];
		int index = 0;
		int col = 0;
		for (col = 0; col < grid.ColumnCount; col++)
		{
			// The column Name is kept so that data cells below are read by name rather than by
			// position.
			columnNames[col] = grid.Columns[col].Name;
			// Turns the zero-based column index into spreadsheet letters: 65 is 'A', and from
			// index 26 on a prefix letter col / 26 + 64 is added. Col 2 gives "C". Col 27 gives
			// 'A' from 27 / 26 + 64 = 65 and 'B' from 27 % 26 + 65 = 66, so "AB". Col 26 gives
			// "AA".
			index = col % 26 + 65;
			columnLetters[col] = (col < 26 ? string.Empty : Convert.ToString((char)(col / 26 + 64))) + Convert.ToString((char)index);
		}
		col = 0;
		index = 0;
		foreach (DataGridViewColumn column in grid.Columns)
		{
			// Header texts are taken in the order of the Columns collection, the same order used
			// for columnLetters.
			headerTexts[col] = column.HeaderText;
			index = col % 26 + 65;
			headerLetters[col] = (col < 26 ? string.Empty : Convert.ToString((char)(col / 26 + 64))) + Convert.ToString((char)index);
			col++;
		}
		try
		{
			// Creates the COM application object from a ProgID, then walks its object model. The
			// path goes through the workbook collection, a newly added workbook and its sheet
			// collection.
			object excelApp = Activator.CreateInstance(Type.GetTypeFromProgID(StringDecoder.DecodeString(-925131243)));
			object workbooks = excelApp.GetType().InvokeMember(StringDecoder.DecodeString(-925131203), BindingFlags.GetProperty, null, excelApp, null);
			object workbook = workbooks.GetType().InvokeMember(StringDecoder.DecodeString(-925131219), BindingFlags.InvokeMethod, null, workbooks, null);
			object worksheets = workbook.GetType().InvokeMember(StringDecoder.DecodeString(-925131229), BindingFlags.GetProperty, null, workbook, null);
			// The single argument 1 is passed as the index of the sheet to fetch.
			object[] args = new object[1] { 1 };
			object worksheet = worksheets.GetType().InvokeMember(StringDecoder.DecodeString(-925131184), BindingFlags.GetProperty, null, worksheets, args);
			if (includeHeaders)
			{
				col = 0;
				while (col < grid.ColumnCount)
				{
					// Each header cell is addressed by its column letter plus a fixed row suffix
					// string. Missing.Value fills the optional second argument of the range
					// lookup.
					object[] cellArgs = new object[2]
					{
						columnLetters[col] + StringDecoder.DecodeString(-925113899),
						Missing.Value
					};
					object cell = worksheet.GetType().InvokeMember(StringDecoder.DecodeString(-925131193), BindingFlags.GetProperty, null, worksheet, cellArgs);
					args = new object[1] { headerTexts[col] };
					cell.GetType().InvokeMember(StringDecoder.DecodeString(-925131141), BindingFlags.SetProperty, null, cell, args);
					col++;
				}
			}
			// Grid row index is written to sheet row index + 2, so grid row 0 lands in row 2 and
			// row 1 is kept for headers. The offset is the same when includeHeaders is false.
			for (index = 0; index < grid.RowCount; index++)
			{
				for (col = 0; col < grid.ColumnCount; col++)
				{
					args = new object[2]
					{
						columnLetters[col] + Convert.ToString(index + 2),
						Missing.Value
					};
					object cell2 = worksheet.GetType().InvokeMember(StringDecoder.DecodeString(-925131193), BindingFlags.GetProperty, null, worksheet, args);
					// Each value is passed as its ToString text, looked up through the column name
					// saved earlier.
					args = new object[1] { grid.Rows[index].Cells[columnNames[col]].Value.ToString() };
					cell2.GetType().InvokeMember(StringDecoder.DecodeString(-925131141), BindingFlags.SetProperty, null, cell2, args);
				}
			}
			// The same one-element true array serves both property sets. These run only after
			// every cell has been written.
			args = new object[1] { true };
			excelApp.GetType().InvokeMember(StringDecoder.DecodeString(-925131153), BindingFlags.SetProperty, null, excelApp, args);
			excelApp.GetType().InvokeMember(StringDecoder.DecodeString(-925131167), BindingFlags.SetProperty, null, excelApp, args);
		}
		catch (Exception ex)
		{
			MessageBox.Show(StringDecoder.DecodeString(-925132401) + ex.Message + StringDecoder.DecodeString(-925132358) + ex.Source, StringDecoder.DecodeString(-925132371));
		}
	}

	/// <summary>
	/// Applies MainGrid's fixed layout after binding. It sets headers for columns 0 to 41 and
	/// widths for the first six columns, sorts ascending on column 1, right-aligns column 2 onward
	/// and freezes column 1. The bound result must have at least 42 columns, or 48 when
	/// ExtendedHeadersCheck is checked, or the column indexing throws.
	/// </summary>
	private void ConfigureMainGrid()
	{
		MainGrid.Columns[0].HeaderText = StringDecoder.DecodeString(-925132324);
		MainGrid.Columns[1].HeaderText = StringDecoder.DecodeString(-925181574);
		MainGrid.Columns[2].HeaderText = StringDecoder.DecodeString(-925132338);
		MainGrid.Columns[3].HeaderText = StringDecoder.DecodeString(-925132299);
		MainGrid.Columns[4].HeaderText = StringDecoder.DecodeString(-925132488);
		MainGrid.Columns[5].HeaderText = StringDecoder.DecodeString(-925132463);
		MainGrid.Columns[6].HeaderText = StringDecoder.DecodeString(-925132646);
		MainGrid.Columns[7].HeaderText = StringDecoder.DecodeString(-925132623);
		MainGrid.Columns[8].HeaderText = StringDecoder.DecodeString(-925132554);
		MainGrid.Columns[9].HeaderText = StringDecoder.DecodeString(-925132783);
		MainGrid.Columns[10].HeaderText = StringDecoder.DecodeString(-925132720);
		MainGrid.Columns[11].HeaderText = StringDecoder.DecodeString(-925132689);
		MainGrid.Columns[12].HeaderText = StringDecoder.DecodeString(-925131848);
		MainGrid.Columns[13].HeaderText = StringDecoder.DecodeString(-925131825);
		MainGrid.Columns[14].HeaderText = StringDecoder.DecodeString(-925132012);
		MainGrid.Columns[15].HeaderText = StringDecoder.DecodeString(-925131985);
		MainGrid.Columns[16].HeaderText = StringDecoder.DecodeString(-925131922);
		MainGrid.Columns[17].HeaderText = StringDecoder.DecodeString(-925132101);
		MainGrid.Columns[18].HeaderText = StringDecoder.DecodeString(-925132092);
		MainGrid.Columns[19].HeaderText = StringDecoder.DecodeString(-925132261);
		MainGrid.Columns[20].HeaderText = StringDecoder.DecodeString(-925132246);
		MainGrid.Columns[21].HeaderText = StringDecoder.DecodeString(-925132167);
		MainGrid.Columns[22].HeaderText = StringDecoder.DecodeString(-925133426);
		MainGrid.Columns[23].HeaderText = StringDecoder.DecodeString(-925133397);
		MainGrid.Columns[24].HeaderText = StringDecoder.DecodeString(-925133332);
		MainGrid.Columns[25].HeaderText = StringDecoder.DecodeString(-925133525);
		MainGrid.Columns[26].HeaderText = StringDecoder.DecodeString(-925133470);
		MainGrid.Columns[27].HeaderText = StringDecoder.DecodeString(-925133611);
		MainGrid.Columns[28].HeaderText = StringDecoder.DecodeString(-925133818);
		MainGrid.Columns[29].HeaderText = StringDecoder.DecodeString(-925133747);
		MainGrid.Columns[30].HeaderText = StringDecoder.DecodeString(-925133716);
		MainGrid.Columns[31].HeaderText = StringDecoder.DecodeString(-925132883);
		MainGrid.Columns[32].HeaderText = StringDecoder.DecodeString(-925133032);
		MainGrid.Columns[33].HeaderText = StringDecoder.DecodeString(-925132983);
		MainGrid.Columns[34].HeaderText = StringDecoder.DecodeString(-925133124);
		MainGrid.Columns[35].HeaderText = StringDecoder.DecodeString(-925133061);
		MainGrid.Columns[36].HeaderText = StringDecoder.DecodeString(-925133290);
		MainGrid.Columns[37].HeaderText = StringDecoder.DecodeString(-925133301);
		MainGrid.Columns[38].HeaderText = StringDecoder.DecodeString(-925133262);
		MainGrid.Columns[39].HeaderText = StringDecoder.DecodeString(-925133221);
		MainGrid.Columns[40].HeaderText = StringDecoder.DecodeString(-925133247);
		MainGrid.Columns[41].HeaderText = StringDecoder.DecodeString(-925133214);
		// Columns 42 to 47 are labelled only when the extended option is checked, so only then
		// must the query return them.
		if (ExtendedHeadersCheck.Checked)
		{
			MainGrid.Columns[42].HeaderText = StringDecoder.DecodeString(-925109022);
			MainGrid.Columns[43].HeaderText = StringDecoder.DecodeString(-925111846);
			MainGrid.Columns[44].HeaderText = StringDecoder.DecodeString(-925109094);
			MainGrid.Columns[45].HeaderText = StringDecoder.DecodeString(-925109114);
			MainGrid.Columns[46].HeaderText = StringDecoder.DecodeString(-925109079);
			MainGrid.Columns[47].HeaderText = StringDecoder.DecodeString(-925134461);
		}
		MainGrid.Columns[0].Width = 30;
		MainGrid.Columns[1].Width = 55;
		MainGrid.Columns[2].Width = 30;
		MainGrid.Columns[3].Width = 90;
		MainGrid.Columns[4].Width = 90;
		MainGrid.Columns[5].Width = 90;
		// Sorting on column 1 puts rows with equal keys next to each other. The duplicate pass in
		// LoadMainGrid depends on this, because it only compares a row with the run of equal keys
		// below it.
		MainGrid.Sort(MainGrid.Columns[1], ListSortDirection.Ascending);
		// Columns 0 and 1 keep their default alignment, and every later column is right-aligned.
		for (int i = 2; i < MainGrid.ColumnCount; i++)
		{
			MainGrid.Columns[i].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
		}
		FreezeColumn(MainGrid.Columns[1]);
		if (DisplayMode == 0)
		{
			ajt();
		}
	}

	/// <summary>
	/// Runs the query on the shared Connection, binds the result to MainGrid and applies
	/// ConfigureMainGrid. It then either switches to the compact view or removes older repeated
	/// rows. Column 0 must hold integer text for every row, because the duplicate pass parses it
	/// with int.Parse.
	/// </summary>
	public void LoadMainGrid(string query)
	{
		OleDbCommand oleDbCommand = new OleDbCommand();
		DataTable dataTable = null;
		// Unbinding and clearing the columns first discards the columns generated for the previous
		// query. Setting DataSource below then generates columns for the new table.
		MainGrid.DataSource = null;
		oleDbCommand.Connection = null;
		MainGrid.Columns.Clear();
		oleDbCommand.CommandText = query;
		oleDbCommand.Connection = Connection;
		dataTable = new DataTable();
		// Fill opens the connection if it is closed and leaves it in the state it found it. A
		// failing query throws out of this method to the caller.
		new OleDbDataAdapter(oleDbCommand).Fill(dataTable);
		MainGrid.DataSource = dataTable;
		// Turning off the new-row placeholder keeps the row loops below from reading its empty
		// cells.
		MainGrid.AllowUserToAddRows = false;
		MainGrid.ReadOnly = true;
		ConfigureMainGrid();
		if (CompactViewCheck.Checked)
		{
			ShowCompactView();
		}
		// Repeated rows are removed only when neither KeepDuplicatesCheck nor CompactViewCheck is
		// checked.
		if (!KeepDuplicatesCheck.Checked && !CompactViewCheck.Checked)
		{
			string lastKey = string.Empty;
			string lastId = string.Empty;
			// Walks upward from the last row. The first row met for each column 1 key sets lastKey
			// and lastId. Later rows with the same key are selected when their column 0 number is
			// below lastId. For example, bottom-up ids 5, 7, 3 under one key keep 5 and 7 and
			// select 3. Each row is compared with 5, the bottom row of the run, not with the
			// highest id seen.
			for (int i = MainGrid.Rows.Count - 1; i >= 0; i--)
			{
				string key = MainGrid[1, i].Value.ToString();
				string id = MainGrid[0, i].Value.ToString();
				if (key != lastKey)
				{
					lastKey = MainGrid[1, i].Value.ToString();
					lastId = MainGrid[0, i].Value.ToString();
				}
				else if (int.Parse(lastId) > int.Parse(id))
				{
					MainGrid.Rows[i].Selected = true;
				}
			}
			// The count is captured first because SelectedRows shrinks after every removal.
			// Removing SelectedRows[0] once per counted row takes them out one at a time.
			if (MainGrid.SelectedRows.Count > 0)
			{
				int count = MainGrid.SelectedRows.Count;
				for (int removed = 0; removed < count; removed++)
				{
					MainGrid.Rows.RemoveAt(MainGrid.SelectedRows[0].Index);
				}
			}
		}
	}

	/// <summary>
	/// Binds the query result to ItemGrid, sets headers and widths for columns 0 to 7 and freezes
	/// column 3. The first time it is called with an empty ItemComboBox, it also fills that box
	/// with one entry per grid row. The query must return at least 8 columns.
	/// </summary>
	public void LoadItemGrid(string query)
	{
		OleDbCommand oleDbCommand = new OleDbCommand();
		DataTable dataTable = null;
		ItemGrid.DataSource = null;
		oleDbCommand.Connection = null;
		ItemGrid.Columns.Clear();
		oleDbCommand.CommandText = query;
		oleDbCommand.Connection = Connection;
		dataTable = new DataTable();
		new OleDbDataAdapter(oleDbCommand).Fill(dataTable);
		ItemGrid.DataSource = dataTable;
		ItemGrid.AllowUserToAddRows = false;
		ItemGrid.ReadOnly = true;
		FreezeColumn(ItemGrid.Columns[3]);
		ItemGrid.Columns[0].Width = 30;
		ItemGrid.Columns[0].HeaderText = StringDecoder.DecodeString(-925184632);
		ItemGrid.Columns[1].Width = 85;
		ItemGrid.Columns[1].HeaderText = StringDecoder.DecodeString(-925110698);
		ItemGrid.Columns[1].Width = 85;
		ItemGrid.Columns[2].HeaderText = StringDecoder.DecodeString(-925110711);
		ItemGrid.Columns[2].Width = 75;
		ItemGrid.Columns[3].HeaderText = StringDecoder.DecodeString(-925181893);
		ItemGrid.Columns[3].Width = 75;
		ItemGrid.Columns[4].HeaderText = StringDecoder.DecodeString(-925108597);
		ItemGrid.Columns[4].Width = 80;
		ItemGrid.Columns[5].HeaderText = StringDecoder.DecodeString(-925134423);
		ItemGrid.Columns[5].Width = 80;
		ItemGrid.Columns[6].HeaderText = StringDecoder.DecodeString(-925134382);
		ItemGrid.Columns[6].Width = 40;
		ItemGrid.Columns[7].HeaderText = StringDecoder.DecodeString(-925134397);
		ItemGrid.Columns[7].Width = 60;
		// The extra call runs before the combo box is filled, so it sees the grid as just
		// configured.
		if (DisplayMode == 0)
		{
			ajx();
		}
		// The box is filled only while it holds no items, so later loads leave the entries from
		// the first fill in place.
		if (ItemComboBox.Items.Count == 0)
		{
			// Each entry is built with fixed field widths. Column 1 text plus padding is cut to 14
			// characters, and column 2 text plus padding to 12, each followed by a separator.
			// Another fixed string and column 3 follow. A 5-character value keeps its 5 characters
			// plus the first 9 of the padding. The padding must be long enough to bring short
			// values up to 14 characters, or Substring throws.
			string padding = StringDecoder.DecodeString(-925108985);
			ItemComboBox.Items.Clear();
			for (int i = 0; i < ItemGrid.RowCount; i++)
			{
				string itemText = ItemGrid[1, i].Value.ToString() + padding;
				itemText = itemText.Substring(0, 14) + StringDecoder.DecodeString(-925177503);
				string firstName = ItemGrid[2, i].Value.ToString() + padding;
				firstName = firstName.Substring(0, 12) + StringDecoder.DecodeString(-925177503);
				itemText += firstName;
				ItemComboBox.Items.Add(itemText + StringDecoder.DecodeString(-925108950) + ItemGrid[3, i].Value.ToString());
			}
		}
	}

	/// <summary>
	/// Binds the query result to RegistrationsGrid and sorts it ascending on column 0. It sets
	/// headers and widths for columns 0 to 19, cuts columns 7, 8 and 17 to ten characters and
	/// freezes column 3. The query must return at least 20 columns.
	/// </summary>
	public void LoadRegistrationsGrid(string query)
	{
		OleDbCommand oleDbCommand = new OleDbCommand();
		DataTable dataTable = null;
		RegistrationsGrid.DataSource = null;
		oleDbCommand.Connection = null;
		RegistrationsGrid.Columns.Clear();
		oleDbCommand.CommandText = query;
		oleDbCommand.Connection = Connection;
		dataTable = new DataTable();
		new OleDbDataAdapter(oleDbCommand).Fill(dataTable);
		RegistrationsGrid.DataSource = dataTable;
		RegistrationsGrid.AllowUserToAddRows = false;
		RegistrationsGrid.ReadOnly = true;
		RegistrationsGrid.Sort(RegistrationsGrid.Columns[0], ListSortDirection.Ascending);
		RegistrationsGrid.Columns[0].Width = 85;
		RegistrationsGrid.Columns[0].HeaderText = StringDecoder.DecodeString(-925110698);
		RegistrationsGrid.Columns[1].Width = 85;
		RegistrationsGrid.Columns[1].HeaderText = StringDecoder.DecodeString(-925110711);
		RegistrationsGrid.Columns[2].Width = 75;
		RegistrationsGrid.Columns[2].HeaderText = StringDecoder.DecodeString(-925181893);
		RegistrationsGrid.Columns[3].Width = 75;
		RegistrationsGrid.Columns[3].HeaderText = StringDecoder.DecodeString(-925108597);
		RegistrationsGrid.Columns[4].Width = 80;
		RegistrationsGrid.Columns[4].HeaderText = StringDecoder.DecodeString(-925134355);
		RegistrationsGrid.Columns[5].Width = 45;
		RegistrationsGrid.Columns[5].HeaderText = StringDecoder.DecodeString(-925137255);
		RegistrationsGrid.Columns[6].Width = 55;
		RegistrationsGrid.Columns[6].HeaderText = StringDecoder.DecodeString(-925134578);
		RegistrationsGrid.Columns[7].Width = 65;
		RegistrationsGrid.Columns[7].HeaderText = StringDecoder.DecodeString(-925134529);
		RegistrationsGrid.Columns[8].Width = 65;
		RegistrationsGrid.Columns[8].HeaderText = StringDecoder.DecodeString(-925134558);
		RegistrationsGrid.Columns[9].Width = 40;
		RegistrationsGrid.Columns[9].HeaderText = StringDecoder.DecodeString(-925134519);
		RegistrationsGrid.Columns[10].Width = 20;
		RegistrationsGrid.Columns[10].HeaderText = StringDecoder.DecodeString(-925134472);
		RegistrationsGrid.Columns[11].Width = 45;
		RegistrationsGrid.Columns[11].HeaderText = StringDecoder.DecodeString(-925110679);
		RegistrationsGrid.Columns[12].Width = 70;
		RegistrationsGrid.Columns[12].HeaderText = StringDecoder.DecodeString(-925134485);
		RegistrationsGrid.Columns[13].Width = 70;
		RegistrationsGrid.Columns[13].HeaderText = StringDecoder.DecodeString(-925111886);
		RegistrationsGrid.Columns[14].Width = 70;
		RegistrationsGrid.Columns[14].HeaderText = StringDecoder.DecodeString(-925111898);
		RegistrationsGrid.Columns[15].Width = 30;
		RegistrationsGrid.Columns[15].HeaderText = StringDecoder.DecodeString(-925111846);
		RegistrationsGrid.Columns[16].Width = 25;
		RegistrationsGrid.Columns[16].HeaderText = StringDecoder.DecodeString(-925134708);
		RegistrationsGrid.Columns[17].Width = 40;
		RegistrationsGrid.Columns[17].HeaderText = StringDecoder.DecodeString(-925134423);
		RegistrationsGrid.Columns[18].Width = 40;
		RegistrationsGrid.Columns[18].HeaderText = StringDecoder.DecodeString(-925134658);
		RegistrationsGrid.Columns[19].Width = 60;
		RegistrationsGrid.Columns[19].HeaderText = StringDecoder.DecodeString(-925134674);
		// A value is rewritten only when it has more than 9 characters, that is at least 10, and
		// keeps its first 10. A 19-character value becomes its first 10, and a 10-character value
		// is written back unchanged. ReadOnly blocks only user edits, so setting Value from code
		// still works.
		for (int i = 0; i < RegistrationsGrid.RowCount; i++)
		{
			string text = RegistrationsGrid[7, i].Value.ToString();
			if (text.Length > 9)
			{
				RegistrationsGrid[7, i].Value = text.Substring(0, 10);
			}
			text = RegistrationsGrid[8, i].Value.ToString();
			if (text.Length > 9)
			{
				RegistrationsGrid[8, i].Value = text.Substring(0, 10);
			}
			text = RegistrationsGrid[17, i].Value.ToString();
			if (text.Length > 9)
			{
				RegistrationsGrid[17, i].Value = text.Substring(0, 10);
			}
		}
		FreezeColumn(RegistrationsGrid.Columns[3]);
		if (DisplayMode == 0)
		{
			ajr();
		}
	}

	/// <summary>
	/// Binds the query result to ProfileGrid, sorts on column 0 and sets headers and widths for
	/// columns 0 to 21. Columns 6, 8, 10, 12 and 14 all share one header string. It then rewrites
	/// columns 5 and 21 row by row and freezes column 3. The query must return at least 22 columns.
	/// </summary>
	public void LoadProfileGrid(string query)
	{
		OleDbCommand oleDbCommand = new OleDbCommand();
		DataTable dataTable = null;
		ProfileGrid.DataSource = null;
		oleDbCommand.Connection = null;
		ProfileGrid.Columns.Clear();
		oleDbCommand.CommandText = query;
		oleDbCommand.Connection = Connection;
		dataTable = new DataTable();
		new OleDbDataAdapter(oleDbCommand).Fill(dataTable);
		ProfileGrid.DataSource = dataTable;
		ProfileGrid.AllowUserToAddRows = false;
		ProfileGrid.ReadOnly = true;
		ProfileGrid.Sort(ProfileGrid.Columns[0], ListSortDirection.Ascending);
		ProfileGrid.Columns[0].Width = 85;
		ProfileGrid.Columns[0].HeaderText = StringDecoder.DecodeString(-925110698);
		ProfileGrid.Columns[1].Width = 85;
		ProfileGrid.Columns[1].HeaderText = StringDecoder.DecodeString(-925110711);
		ProfileGrid.Columns[2].Width = 75;
		ProfileGrid.Columns[2].HeaderText = StringDecoder.DecodeString(-925181893);
		ProfileGrid.Columns[3].Width = 75;
		ProfileGrid.Columns[3].HeaderText = StringDecoder.DecodeString(-925108597);
		ProfileGrid.Columns[4].Width = 55;
		ProfileGrid.Columns[4].HeaderText = StringDecoder.DecodeString(-925134630);
		ProfileGrid.Columns[5].Width = 70;
		ProfileGrid.Columns[5].HeaderText = StringDecoder.DecodeString(-925134654);
		ProfileGrid.Columns[6].Width = 35;
		ProfileGrid.Columns[6].HeaderText = StringDecoder.DecodeString(-925134615);
		ProfileGrid.Columns[7].Width = 70;
		ProfileGrid.Columns[7].HeaderText = StringDecoder.DecodeString(-925134830);
		ProfileGrid.Columns[8].Width = 35;
		ProfileGrid.Columns[8].HeaderText = StringDecoder.DecodeString(-925134615);
		ProfileGrid.Columns[9].Width = 70;
		ProfileGrid.Columns[9].HeaderText = StringDecoder.DecodeString(-925134789);
		ProfileGrid.Columns[10].Width = 35;
		ProfileGrid.Columns[10].HeaderText = StringDecoder.DecodeString(-925134615);
		ProfileGrid.Columns[11].Width = 70;
		ProfileGrid.Columns[11].HeaderText = StringDecoder.DecodeString(-925134753);
		ProfileGrid.Columns[12].Width = 35;
		ProfileGrid.Columns[12].HeaderText = StringDecoder.DecodeString(-925134615);
		ProfileGrid.Columns[13].Width = 70;
		ProfileGrid.Columns[13].HeaderText = StringDecoder.DecodeString(-925134779);
		ProfileGrid.Columns[14].Width = 35;
		ProfileGrid.Columns[14].HeaderText = StringDecoder.DecodeString(-925134615);
		ProfileGrid.Columns[15].Width = 35;
		ProfileGrid.Columns[15].HeaderText = StringDecoder.DecodeString(-925134743);
		ProfileGrid.Columns[16].Width = 85;
		ProfileGrid.Columns[16].HeaderText = StringDecoder.DecodeString(-925133930);
		ProfileGrid.Columns[17].Width = 85;
		ProfileGrid.Columns[17].HeaderText = StringDecoder.DecodeString(-925133946);
		ProfileGrid.Columns[18].Width = 55;
		ProfileGrid.Columns[18].HeaderText = StringDecoder.DecodeString(-925133867);
		ProfileGrid.Columns[19].Width = 55;
		ProfileGrid.Columns[19].HeaderText = StringDecoder.DecodeString(-925133854);
		ProfileGrid.Columns[20].Width = 120;
		ProfileGrid.Columns[20].HeaderText = StringDecoder.DecodeString(-925134071);
		ProfileGrid.Columns[21].Width = 85;
		ProfileGrid.Columns[21].HeaderText = StringDecoder.DecodeString(-925133954);
		for (int i = 0; i < ProfileGrid.RowCount; i++)
		{
			// Column 5 gets the same rule as the registration columns: 10 or more characters are
			// cut to the first 10.
			string text = ProfileGrid[5, i].Value.ToString();
			if (text.Length > 9)
			{
				ProfileGrid[5, i].Value = text.Substring(0, 10);
			}
			// Column 21 is mapped from two code strings to display strings, and any other value
			// stays as it is. Both tests compare the text read before any replacement, so the
			// first mapping cannot trigger the second.
			text = ProfileGrid[21, i].Value.ToString();
			if (text == StringDecoder.DecodeString(-925113899))
			{
				ProfileGrid[21, i].Value = StringDecoder.DecodeString(-925134191);
			}
			if (text == StringDecoder.DecodeString(-925114097))
			{
				ProfileGrid[21, i].Value = StringDecoder.DecodeString(-925134207);
			}
		}
		FreezeColumn(ProfileGrid.Columns[3]);
		if (DisplayMode == 0)
		{
			ajs();
		}
	}

	/// <summary>
	/// Sets headers and widths on HistoryGrid's columns 0 to 22 and freezes column 3.
	/// LoadHistoryGrid calls it once the new table is bound. Columns 3 and 4 keep their default
	/// width, and column 1's width is set to 30 twice.
	/// </summary>
	private void ConfigureHistoryColumns()
	{
		HistoryGrid.Columns[0].Width = 45;
		HistoryGrid.Columns[0].HeaderText = StringDecoder.DecodeString(-925134162);
		HistoryGrid.Columns[1].Width = 30;
		HistoryGrid.Columns[1].HeaderText = StringDecoder.DecodeString(-925134175);
		HistoryGrid.Columns[2].Width = 30;
		HistoryGrid.Columns[2].HeaderText = StringDecoder.DecodeString(-925134123);
		HistoryGrid.Columns[1].Width = 30;
		HistoryGrid.Columns[3].HeaderText = StringDecoder.DecodeString(-925110698);
		HistoryGrid.Columns[4].HeaderText = StringDecoder.DecodeString(-925110711);
		HistoryGrid.Columns[5].HeaderText = StringDecoder.DecodeString(-925181893);
		HistoryGrid.Columns[5].Width = 75;
		HistoryGrid.Columns[6].HeaderText = StringDecoder.DecodeString(-925134140);
		HistoryGrid.Columns[6].Width = 70;
		HistoryGrid.Columns[7].HeaderText = StringDecoder.DecodeString(-925134107);
		HistoryGrid.Columns[7].Width = 25;
		HistoryGrid.Columns[8].HeaderText = StringDecoder.DecodeString(-925134313);
		HistoryGrid.Columns[8].Width = 25;
		HistoryGrid.Columns[9].HeaderText = StringDecoder.DecodeString(-925134325);
		HistoryGrid.Columns[9].Width = 25;
		HistoryGrid.Columns[10].HeaderText = StringDecoder.DecodeString(-925134275);
		HistoryGrid.Columns[10].Width = 25;
		HistoryGrid.Columns[11].HeaderText = StringDecoder.DecodeString(-925134290);
		HistoryGrid.Columns[11].Width = 70;
		HistoryGrid.Columns[12].HeaderText = StringDecoder.DecodeString(-925134578);
		HistoryGrid.Columns[12].Width = 50;
		HistoryGrid.Columns[13].HeaderText = StringDecoder.DecodeString(-925134519);
		HistoryGrid.Columns[13].Width = 50;
		HistoryGrid.Columns[14].HeaderText = StringDecoder.DecodeString(-925134244);
		HistoryGrid.Columns[14].Width = 70;
		HistoryGrid.Columns[15].HeaderText = StringDecoder.DecodeString(-925134217);
		HistoryGrid.Columns[15].Width = 50;
		HistoryGrid.Columns[16].HeaderText = StringDecoder.DecodeString(-925134235);
		HistoryGrid.Columns[16].Width = 70;
		HistoryGrid.Columns[17].HeaderText = StringDecoder.DecodeString(-925127236);
		HistoryGrid.Columns[17].Width = 40;
		HistoryGrid.Columns[18].HeaderText = StringDecoder.DecodeString(-925127207);
		HistoryGrid.Columns[18].Width = 50;
		HistoryGrid.Columns[19].HeaderText = StringDecoder.DecodeString(-925127228);
		HistoryGrid.Columns[19].Width = 100;
		HistoryGrid.Columns[20].HeaderText = StringDecoder.DecodeString(-925127177);
		HistoryGrid.Columns[20].Width = 50;
		HistoryGrid.Columns[21].HeaderText = StringDecoder.DecodeString(-925134658);
		HistoryGrid.Columns[21].Width = 20;
		HistoryGrid.Columns[22].HeaderText = StringDecoder.DecodeString(-925127192);
		HistoryGrid.Columns[22].Width = 80;
		FreezeColumn(HistoryGrid.Columns[3]);
	}

	/// <summary>
	/// Loads HistoryGrid the same way as the other loaders, naming the DataTable before filling it.
	/// ConfigureHistoryColumns runs afterwards, so the query must return at least 23 columns.
	/// </summary>
	public void LoadHistoryGrid(string query)
	{
		OleDbCommand oleDbCommand = new OleDbCommand();
		DataTable dataTable = null;
		HistoryGrid.DataSource = null;
		oleDbCommand.Connection = null;
		HistoryGrid.Columns.Clear();
		oleDbCommand.CommandText = query;
		oleDbCommand.Connection = Connection;
		dataTable = new DataTable();
		dataTable.TableName = StringDecoder.DecodeString(-925127400);
		new OleDbDataAdapter(oleDbCommand).Fill(dataTable);
		HistoryGrid.DataSource = dataTable;
		HistoryGrid.AllowUserToAddRows = false;
		HistoryGrid.ReadOnly = true;
		ConfigureHistoryColumns();
		if (DisplayMode == 0)
		{
			aju();
		}
	}

	/// <summary>
	/// Sets headers and widths for TotalsGrid's columns 0 to 9 and freezes column 3. It needs a
	/// bound result with at least 10 columns.
	/// </summary>
	private void ConfigureTotalsColumns()
	{
		TotalsGrid.Columns[0].Width = 30;
		TotalsGrid.Columns[0].HeaderText = StringDecoder.DecodeString(-925111846);
		TotalsGrid.Columns[1].Width = 45;
		TotalsGrid.Columns[1].HeaderText = StringDecoder.DecodeString(-925127410);
		TotalsGrid.Columns[2].Width = 80;
		TotalsGrid.Columns[2].HeaderText = StringDecoder.DecodeString(-925110711);
		TotalsGrid.Columns[3].Width = 80;
		TotalsGrid.Columns[3].HeaderText = StringDecoder.DecodeString(-925110698);
		TotalsGrid.Columns[4].Width = 75;
		TotalsGrid.Columns[4].HeaderText = StringDecoder.DecodeString(-925181893);
		TotalsGrid.Columns[5].Width = 35;
		TotalsGrid.Columns[5].HeaderText = StringDecoder.DecodeString(-925127420);
		TotalsGrid.Columns[6].Width = 75;
		TotalsGrid.Columns[6].HeaderText = StringDecoder.DecodeString(-925127372);
		TotalsGrid.Columns[7].Width = 75;
		TotalsGrid.Columns[7].HeaderText = StringDecoder.DecodeString(-925127379);
		TotalsGrid.Columns[8].Width = 55;
		TotalsGrid.Columns[8].HeaderText = StringDecoder.DecodeString(-925127390);
		TotalsGrid.Columns[9].Width = 75;
		TotalsGrid.Columns[9].HeaderText = StringDecoder.DecodeString(-925134630);
		FreezeColumn(TotalsGrid.Columns[3]);
	}

	/// <summary>
	/// Loads TotalsGrid like the history loader, with a named DataTable and layout applied by
	/// ConfigureTotalsColumns after binding.
	/// </summary>
	public void LoadTotalsGrid(string query)
	{
		OleDbCommand oleDbCommand = new OleDbCommand();
		DataTable dataTable = null;
		TotalsGrid.DataSource = null;
		oleDbCommand.Connection = null;
		TotalsGrid.Columns.Clear();
		oleDbCommand.CommandText = query;
		oleDbCommand.Connection = Connection;
		dataTable = new DataTable();
		dataTable.TableName = StringDecoder.DecodeString(-925127335);
		new OleDbDataAdapter(oleDbCommand).Fill(dataTable);
		TotalsGrid.DataSource = dataTable;
		TotalsGrid.AllowUserToAddRows = false;
		TotalsGrid.ReadOnly = true;
		ConfigureTotalsColumns();
		if (DisplayMode == 0)
		{
			ajw();
		}
	}

	/// <summary>
	/// Applies DetailGrid's layout. It sets headers for columns 0 to 11 and widths for most of
	/// them, adds columns 12 to 17 under the extended option and right-aligns column 10 onward. It
	/// freezes column 3 and sorts on column 1 when SortCheckBox is checked.
	/// </summary>
	private void ConfigureDetailGrid()
	{
		DetailGrid.Columns[0].HeaderText = StringDecoder.DecodeString(-925111846);
		DetailGrid.Columns[1].HeaderText = StringDecoder.DecodeString(-925181574);
		DetailGrid.Columns[2].HeaderText = StringDecoder.DecodeString(-925110698);
		DetailGrid.Columns[3].HeaderText = StringDecoder.DecodeString(-925110711);
		DetailGrid.Columns[4].HeaderText = StringDecoder.DecodeString(-925127348);
		DetailGrid.Columns[5].HeaderText = StringDecoder.DecodeString(-925181893);
		DetailGrid.Columns[6].HeaderText = StringDecoder.DecodeString(-925134578);
		DetailGrid.Columns[7].HeaderText = StringDecoder.DecodeString(-925127301);
		DetailGrid.Columns[8].HeaderText = StringDecoder.DecodeString(-925127320);
		DetailGrid.Columns[9].HeaderText = StringDecoder.DecodeString(-925127526);
		DetailGrid.Columns[10].HeaderText = StringDecoder.DecodeString(-925127540);
		DetailGrid.Columns[11].HeaderText = StringDecoder.DecodeString(-925127491);
		DetailGrid.Columns[0].Width = 30;
		DetailGrid.Columns[1].Width = 45;
		DetailGrid.Columns[4].Width = 30;
		DetailGrid.Columns[5].Width = 80;
		DetailGrid.Columns[6].Width = 45;
		DetailGrid.Columns[7].Width = 40;
		DetailGrid.Columns[8].Width = 65;
		DetailGrid.Columns[9].Width = 65;
		DetailGrid.Columns[10].Width = 65;
		DetailGrid.Columns[11].Width = 80;
		// The extended layout needs both more than 12 columns and ExtendedColumnsCheck checked.
		// When both hold, the result must reach at least 18 columns for the indexing below.
		if (DetailGrid.ColumnCount > 12 && ExtendedColumnsCheck.Checked)
		{
			DetailGrid.Columns[12].HeaderText = StringDecoder.DecodeString(-925127503);
			DetailGrid.Columns[12].Width = 40;
			DetailGrid.Columns[13].HeaderText = StringDecoder.DecodeString(-925111846);
			DetailGrid.Columns[13].Width = 70;
			DetailGrid.Columns[14].HeaderText = StringDecoder.DecodeString(-925109094);
			DetailGrid.Columns[14].Width = 80;
			DetailGrid.Columns[15].HeaderText = StringDecoder.DecodeString(-925109114);
			DetailGrid.Columns[15].Width = 70;
			DetailGrid.Columns[16].HeaderText = StringDecoder.DecodeString(-925109079);
			DetailGrid.Columns[16].Width = 70;
			DetailGrid.Columns[17].HeaderText = StringDecoder.DecodeString(-925127519);
			DetailGrid.Columns[17].Width = 80;
			// Columns 15 and 16 are cut to their first 10 characters when they have 10 or more, as
			// in the other grids. This happens only under the extended layout.
			for (int i = 0; i < DetailGrid.RowCount; i++)
			{
				string text = DetailGrid[15, i].Value.ToString();
				if (text.Length > 9)
				{
					DetailGrid[15, i].Value = text.Substring(0, 10);
				}
				text = DetailGrid[16, i].Value.ToString();
				if (text.Length > 9)
				{
					DetailGrid[16, i].Value = text.Substring(0, 10);
				}
			}
		}
		// Alignment starts at column 10 and includes any extended columns, so it covers whatever
		// the result returns past that point.
		for (int col = 10; col < DetailGrid.ColumnCount; col++)
		{
			DetailGrid.Columns[col].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
		}
		FreezeColumn(DetailGrid.Columns[3]);
		// This sort is what brings equal column 1 keys together for the duplicate pass in
		// LoadDetailGrid. Without it, that pass only compares rows that already happen to sit next
		// to each other.
		if (SortCheckBox.Checked)
		{
			DetailGrid.Sort(DetailGrid.Columns[1], ListSortDirection.Ascending);
		}
	}

	/// <summary>
	/// Loads DetailGrid and applies ConfigureDetailGrid. ShowAllCheck hands rows to
	/// MarkOlderDetailVersions instead of removing them. Otherwise older repeated rows are removed
	/// unless IncludeDuplicatesCheck is checked. Column 0 must parse as an integer in that case.
	/// </summary>
	public void LoadDetailGrid(string query)
	{
		OleDbCommand oleDbCommand = new OleDbCommand();
		DataTable dataTable = null;
		DetailGrid.DataSource = null;
		oleDbCommand.Connection = null;
		DetailGrid.Columns.Clear();
		oleDbCommand.CommandText = query;
		oleDbCommand.Connection = Connection;
		dataTable = new DataTable();
		new OleDbDataAdapter(oleDbCommand).Fill(dataTable);
		DetailGrid.DataSource = dataTable;
		DetailGrid.AllowUserToAddRows = false;
		DetailGrid.ReadOnly = true;
		ConfigureDetailGrid();
		if (ShowAllCheck.Checked)
		{
			MarkOlderDetailVersions();
		}
		else if (!IncludeDuplicatesCheck.Checked)
		{
			string lastKey = string.Empty;
			string lastId = string.Empty;
			// Uses the same bottom-up rule as LoadMainGrid. Each row is compared with the column 0
			// value of the lowest row in its run of equal column 1 keys.
			for (int i = DetailGrid.Rows.Count - 1; i >= 0; i--)
			{
				string key = DetailGrid[1, i].Value.ToString();
				string id = DetailGrid[0, i].Value.ToString();
				if (key != lastKey)
				{
					lastKey = DetailGrid[1, i].Value.ToString();
					lastId = DetailGrid[0, i].Value.ToString();
				}
				else if (int.Parse(lastId) > int.Parse(id))
				{
					DetailGrid.Rows[i].Selected = true;
				}
			}
			if (DetailGrid.SelectedRows.Count > 0)
			{
				// Here rows are removed until nothing is selected, instead of counting them first;
				// the outer test only skips the loop when the selection is empty.
				while (DetailGrid.SelectedRows.Count > 0)
				{
					DetailGrid.Rows.RemoveAt(DetailGrid.SelectedRows[0].Index);
				}
			}
		}
		if (SortCheckBox.Checked)
		{
			// Unlike ItemComboBox, this box is rebuilt on every load. It lists each distinct
			// column 7 text once, in the order the rows appear after any removal.
			DetailComboBox.Items.Clear();
			for (int k = 0; k < DetailGrid.Rows.Count; k++)
			{
				string code = DetailGrid[7, k].Value.ToString();
				if (DetailComboBox.Items.IndexOf(code) == -1)
				{
					DetailComboBox.Items.Add(code);
				}
			}
		}
		if (DisplayMode == 0)
		{
			ajp();
		}
	}
}
