public sealed partial class InputForm : global::System.Windows.Forms.Form
{
    /// <summary>
    /// Required designer variable.
    /// </summary>
    private System.ComponentModel.IContainer components = null;

    private global::System.Windows.Forms.Button button1;
    private global::System.Windows.Forms.TextBox textBox1;
    private global::System.Windows.Forms.TextBox textBox2;
    private global::System.Windows.Forms.Button button2;
    private global::System.Windows.Forms.Label label1;
    private global::System.Windows.Forms.Label label2;
    private global::System.Windows.Forms.Label label3;

    public InputForm() {
        InitializeComponent();
    }

    // hands the user name and password to MainForm, whose ValidateUser checks them
    private void Button1_Click(object sender, global::System.EventArgs e) {
        MainForm main = (MainForm)global::System.Windows.Forms.Application.OpenForms["MainForm"];
        main.LoginName = textBox1.Text;
        main.LoginPassword = textBox2.Text;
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
