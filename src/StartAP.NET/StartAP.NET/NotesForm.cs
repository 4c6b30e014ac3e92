public sealed class NotesForm : global::System.Windows.Forms.Form
{
    public static new MainForm Owner;

    /// <summary>
    /// Required designer variable.
    /// </summary>
    private System.ComponentModel.IContainer components = null;

    private global::System.Windows.Forms.Button saveButton;
    private global::System.Windows.Forms.Button cancelButton;
    private global::System.Windows.Forms.Label firstLabel;
    private global::System.Windows.Forms.Label secondLabel;
    private global::System.Windows.Forms.TextBox firstTextBox;
    private global::System.Windows.Forms.TextBox secondTextBox;

    public NotesForm() {
        InitializeComponent();
    }

    private void CancelButton_Click(object sender, global::System.EventArgs e) {
        global::System.Windows.Forms.MessageBox.Show(StringDecoder.DecodeString(-925183885));
        Close();
    }

    private void FirstTextBox_TextChanged(object sender, global::System.EventArgs e) {
    }

    private void SaveButton_Click(object sender, global::System.EventArgs e) {
        SaveNote();
    }

    public void SaveNote() {
        string folder = global::System.Environment.GetFolderPath(global::System.Environment.SpecialFolder.Personal);
        folder += StringDecoder.DecodeString(-925183095);
        try {
            if (!global::System.IO.Directory.Exists(folder)) {
                global::System.IO.Directory.CreateDirectory(folder);
            }
        }
        catch (global::System.Exception ex) {
            global::System.Windows.Forms.MessageBox.Show(StringDecoder.DecodeString(-925183060) + ex.Message);
            return;
        }
        global::System.IO.StreamWriter writer = global::System.IO.File.CreateText(folder + StringDecoder.DecodeString(-925183213));
        writer.WriteLine(firstTextBox.Text);
        writer.WriteLine(secondTextBox.Text);
        writer.Close();
    }

    private void FirstTextBox_KeyDown(object sender, global::System.Windows.Forms.KeyEventArgs e) {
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

    private void InitializeComponent() {
        global::System.ComponentModel.ComponentResourceManager resources = new global::System.ComponentModel.ComponentResourceManager(typeof(NotesForm));
        this.saveButton = new global::System.Windows.Forms.Button();
        this.cancelButton = new global::System.Windows.Forms.Button();
        this.firstLabel = new global::System.Windows.Forms.Label();
        this.secondLabel = new global::System.Windows.Forms.Label();
        this.firstTextBox = new global::System.Windows.Forms.TextBox();
        this.secondTextBox = new global::System.Windows.Forms.TextBox();
        this.SuspendLayout();
        // 
        // saveButton
        // 
        this.saveButton.FlatStyle = global::System.Windows.Forms.FlatStyle.Flat;
        this.saveButton.Location = new global::System.Drawing.Point(232, 200);
        this.saveButton.Margin = new global::System.Windows.Forms.Padding(4, 5, 4, 5);
        this.saveButton.Name = StringDecoder.DecodeString(-925183174);
        this.saveButton.Size = new global::System.Drawing.Size(152, 84);
        this.saveButton.TabIndex = 0;
        this.saveButton.Text = StringDecoder.DecodeString(-925183193);
        this.saveButton.UseVisualStyleBackColor = true;
        this.saveButton.Click += new global::System.EventHandler(this.SaveButton_Click);
        // 
        // cancelButton
        // 
        this.cancelButton.FlatStyle = global::System.Windows.Forms.FlatStyle.Flat;
        this.cancelButton.Location = new global::System.Drawing.Point(429, 200);
        this.cancelButton.Margin = new global::System.Windows.Forms.Padding(4, 5, 4, 5);
        this.cancelButton.Name = StringDecoder.DecodeString(-925183491);
        this.cancelButton.Size = new global::System.Drawing.Size(148, 84);
        this.cancelButton.TabIndex = 1;
        this.cancelButton.Text = StringDecoder.DecodeString(-925180998);
        this.cancelButton.UseVisualStyleBackColor = true;
        this.cancelButton.Click += new global::System.EventHandler(this.CancelButton_Click);
        // 
        // firstLabel
        // 
        this.firstLabel.AutoSize = true;
        this.firstLabel.Font = new global::System.Drawing.Font(StringDecoder.DecodeString(-925181446), 8.25F, global::System.Drawing.FontStyle.Bold, global::System.Drawing.GraphicsUnit.Point, ((byte)(238)));
        this.firstLabel.Location = new global::System.Drawing.Point(36, 94);
        this.firstLabel.Margin = new global::System.Windows.Forms.Padding(4, 0, 4, 0);
        this.firstLabel.Name = StringDecoder.DecodeString(-925181484);
        this.firstLabel.Size = new global::System.Drawing.Size(198, 20);
        this.firstLabel.TabIndex = 2;
        this.firstLabel.Text = StringDecoder.DecodeString(-925183143);
        // 
        // secondLabel
        // 
        this.secondLabel.AutoSize = true;
        this.secondLabel.Font = new global::System.Drawing.Font(StringDecoder.DecodeString(-925181446), 8.25F, global::System.Drawing.FontStyle.Bold, global::System.Drawing.GraphicsUnit.Point, ((byte)(238)));
        this.secondLabel.Location = new global::System.Drawing.Point(99, 146);
        this.secondLabel.Margin = new global::System.Windows.Forms.Padding(4, 0, 4, 0);
        this.secondLabel.Name = StringDecoder.DecodeString(-925181516);
        this.secondLabel.Size = new global::System.Drawing.Size(130, 20);
        this.secondLabel.TabIndex = 3;
        this.secondLabel.Text = StringDecoder.DecodeString(-925183110);
        // 
        // firstTextBox
        // 
        this.firstTextBox.Location = new global::System.Drawing.Point(243, 83);
        this.firstTextBox.Margin = new global::System.Windows.Forms.Padding(4, 5, 4, 5);
        this.firstTextBox.Name = StringDecoder.DecodeString(-925183129);
        this.firstTextBox.Size = new global::System.Drawing.Size(301, 26);
        this.firstTextBox.TabIndex = 5;
        this.firstTextBox.TextChanged += new global::System.EventHandler(this.FirstTextBox_TextChanged);
        this.firstTextBox.KeyDown += new global::System.Windows.Forms.KeyEventHandler(this.FirstTextBox_KeyDown);
        // 
        // secondTextBox
        // 
        this.secondTextBox.Location = new global::System.Drawing.Point(243, 135);
        this.secondTextBox.Margin = new global::System.Windows.Forms.Padding(4, 5, 4, 5);
        this.secondTextBox.Name = StringDecoder.DecodeString(-925183337);
        this.secondTextBox.Size = new global::System.Drawing.Size(301, 26);
        this.secondTextBox.TabIndex = 6;
        // 
        // NotesForm
        // 
        this.AutoScaleDimensions = new global::System.Drawing.SizeF(9F, 20F);
        this.AutoScaleMode = global::System.Windows.Forms.AutoScaleMode.Font;
        this.BackColor = global::System.Drawing.SystemColors.ControlLightLight;
        this.ClientSize = new global::System.Drawing.Size(830, 314);
        this.Controls.Add(this.secondTextBox);
        this.Controls.Add(this.firstTextBox);
        this.Controls.Add(this.secondLabel);
        this.Controls.Add(this.firstLabel);
        this.Controls.Add(this.cancelButton);
        this.Controls.Add(this.saveButton);
        this.Icon = ((global::System.Drawing.Icon)(resources.GetObject(StringDecoder.DecodeString(-925181633))));
        this.Margin = new global::System.Windows.Forms.Padding(4, 5, 4, 5);
        this.Name = StringDecoder.DecodeString(-925183356);
        this.StartPosition = global::System.Windows.Forms.FormStartPosition.CenterParent;
        this.Text = StringDecoder.DecodeString(-925183318);
        this.ResumeLayout(false);
        this.PerformLayout();
    }
}
