public sealed partial class ReportForm : global::System.Windows.Forms.Form
{
    /// <summary>
    /// Required designer variable.
    /// </summary>
    private System.ComponentModel.IContainer components;

    private global::System.Windows.Forms.Panel panel;
    private global::System.Windows.Forms.DataGridView dataGridView;
    private global::System.Windows.Forms.Button button1;
    private global::System.Windows.Forms.Button button2;
    private global::System.Drawing.Printing.PrintDocument printDocument1;
    private global::System.Drawing.Printing.PrintDocument printDocument2;
    private global::System.Windows.Forms.DataGridViewTextBoxColumn column1;
    private global::System.Windows.Forms.DataGridViewTextBoxColumn column2;
    private global::System.Windows.Forms.DataGridViewTextBoxColumn column3;
    private global::System.Windows.Forms.DataGridViewTextBoxColumn column4;
    private global::System.Windows.Forms.DataGridViewTextBoxColumn column5;
    private global::System.Windows.Forms.DataGridViewTextBoxColumn column6;
    private global::System.Windows.Forms.DataGridViewTextBoxColumn column7;
    private global::System.Windows.Forms.DataGridViewTextBoxColumn column8;
    private global::System.Windows.Forms.DataGridViewTextBoxColumn column9;
    private global::System.Windows.Forms.DataGridViewTextBoxColumn column10;

    public static string Title = string.Empty;

    private int printedRow;

    public ReportForm() {
        InitializeComponent();
    }

    private void ReportForm_Load(object sender, global::System.EventArgs e) {
        MainForm main = (MainForm)global::System.Windows.Forms.Application.OpenForms["MainForm"];
        Text = Title.Replace(global::System.Environment.NewLine, " ");
        for (int i = 0; i < main.reportLines.Count; i++) {
            string[] cells = main.reportLines[i].Split(';');
            if (i > 0) {
                if (cells.Length > dataGridView.ColumnCount) {
                    global::System.Array.Resize(ref cells, dataGridView.ColumnCount);
                }
                dataGridView.Rows.Add(cells);
                continue;
            }
            for (int column = 0; column < cells.Length && column < dataGridView.ColumnCount; column++) {
                dataGridView.Columns[column].HeaderText = cells[column];
            }
        }
    }

    private void Button1_Click(object sender, global::System.EventArgs e) {
        Print(printDocument1);
    }

    private void Button2_Click(object sender, global::System.EventArgs e) {
        Print(printDocument2);
    }

    private void Print(global::System.Drawing.Printing.PrintDocument document) {
        try {
            document.Print();
            Close();
        }
        catch (global::System.Exception ex) {
            global::System.Windows.Forms.MessageBox.Show("Nie można wydrukować: " + ex.Message);
        }
    }

    // the title, then the column headers and the rows, one line each, as many pages as they take
    private void PrintDocument_PrintPage(object sender, global::System.Drawing.Printing.PrintPageEventArgs e) {
        global::System.Drawing.Font font = dataGridView.Font;
        float lineHeight = font.GetHeight(e.Graphics) + 2;
        float columnWidth = e.MarginBounds.Width / (float)dataGridView.ColumnCount;
        float y = e.MarginBounds.Top;
        if (printedRow == 0) {
            e.Graphics.DrawString(Title, font, global::System.Drawing.Brushes.Black, e.MarginBounds.Left, y);
            y += e.Graphics.MeasureString(Title, font).Height + lineHeight;
        }
        for (int column = 0; column < dataGridView.ColumnCount; column++) {
            e.Graphics.DrawString(dataGridView.Columns[column].HeaderText, font, global::System.Drawing.Brushes.Black, e.MarginBounds.Left + column * columnWidth, y);
        }
        y += lineHeight;
        while (printedRow < dataGridView.Rows.Count && y + lineHeight < e.MarginBounds.Bottom) {
            for (int column = 0; column < dataGridView.ColumnCount; column++) {
                object value = dataGridView[column, printedRow].Value;
                e.Graphics.DrawString(value == null ? string.Empty : value.ToString(), font, global::System.Drawing.Brushes.Black, e.MarginBounds.Left + column * columnWidth, y);
            }
            printedRow++;
            y += lineHeight;
        }
        e.HasMorePages = printedRow < dataGridView.Rows.Count;
        if (!e.HasMorePages) {
            printedRow = 0;
        }
    }

    /// <summary>
    /// Clean up any resources being used.
    /// </summary>
    /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
    protected override void Dispose(bool disposing) {
        if (disposing && (components != null)) {
            components.Dispose();
        }
        base.Dispose(disposing);
    }
}
