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
