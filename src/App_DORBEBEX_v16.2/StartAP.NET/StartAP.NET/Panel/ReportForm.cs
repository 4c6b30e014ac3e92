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

    public ReportForm() {
        InitializeComponent();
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
