public sealed partial class DetailsForm : global::System.Windows.Forms.Form
{
    /// <summary>
    /// Required designer variable.
    /// </summary>
    private System.ComponentModel.IContainer components = null;

    private global::System.Windows.Forms.TextBox textBox1;
    private global::System.Windows.Forms.TextBox textBox2;
    private global::System.Windows.Forms.TextBox textBox3;
    private global::System.Windows.Forms.TextBox textBox4;
    private global::System.Windows.Forms.TextBox textBox5;
    private global::System.Windows.Forms.TextBox textBox6;
    private global::System.Windows.Forms.Label label1;
    private global::System.Windows.Forms.Label label2;
    private global::System.Windows.Forms.Label label3;
    private global::System.Windows.Forms.Label label4;
    private global::System.Windows.Forms.Label label5;
    private global::System.Windows.Forms.Label label6;
    private global::System.Windows.Forms.TextBox textBox7;
    private global::System.Windows.Forms.Label label7;
    private global::System.Windows.Forms.TextBox textBox8;
    private global::System.Windows.Forms.Button button1;
    private global::System.Windows.Forms.Button button2;
    private global::System.Windows.Forms.Button button3;
    private global::System.Windows.Forms.Button button4;

    public DetailsForm() {
        InitializeComponent();
    }

    // the transfer details that MainForm.ShowRowDetails keeps in its Transfer fields
    private void DetailsForm_Load(object sender, global::System.EventArgs e) {
        MainForm main = (MainForm)global::System.Windows.Forms.Application.OpenForms["MainForm"];
        textBox1.Text = main.TransferAccount;
        textBox2.Text = main.TransferName;
        textBox3.Text = main.TransferTitle;
        textBox4.Text = main.TransferAmount;
        textBox5.Text = main.TransferAmountInWords;
        textBox6.Text = main.TransferDescription;
        textBox7.Text = main.TransferForm;
        textBox8.Text = main.TransferName + global::System.Environment.NewLine + main.TransferAccount + global::System.Environment.NewLine + main.TransferTitle;
    }

    private void Button1_Click(object sender, global::System.EventArgs e) {
        global::System.Windows.Forms.Clipboard.SetText(textBox1.Text);
    }

    private void Button2_Click(object sender, global::System.EventArgs e) {
        global::System.Windows.Forms.Clipboard.SetText(textBox4.Text);
    }

    private void Button3_Click(object sender, global::System.EventArgs e) {
        global::System.Windows.Forms.Clipboard.SetText(textBox3.Text);
    }

    private void Button4_Click(object sender, global::System.EventArgs e) {
        Close();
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
