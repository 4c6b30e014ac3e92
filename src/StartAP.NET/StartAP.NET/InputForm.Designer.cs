public sealed partial class InputForm
{
    private void InitializeComponent() {
        this.label3 = new global::System.Windows.Forms.Label();
        this.label1 = new global::System.Windows.Forms.Label();
        this.textBox1 = new global::System.Windows.Forms.TextBox();
        this.label2 = new global::System.Windows.Forms.Label();
        this.textBox2 = new global::System.Windows.Forms.TextBox();
        this.button1 = new global::System.Windows.Forms.Button();
        this.button2 = new global::System.Windows.Forms.Button();
        this.SuspendLayout();
        // 
        // label3
        // 
        this.label3.AutoSize = true;
        this.label3.Font = new global::System.Drawing.Font("Microsoft Sans Serif", 9.75F, global::System.Drawing.FontStyle.Bold, global::System.Drawing.GraphicsUnit.Point, ((byte)(238)));
        this.label3.Location = new global::System.Drawing.Point(20, 15);
        this.label3.Name = "label3";
        this.label3.TabIndex = 0;
        this.label3.Text = "Logowanie do programu AP-Płace";
        // 
        // label1
        // 
        this.label1.AutoSize = true;
        this.label1.Location = new global::System.Drawing.Point(20, 52);
        this.label1.Name = "label1";
        this.label1.TabIndex = 1;
        this.label1.Text = "Użytkownik:";
        // 
        // textBox1
        // 
        this.textBox1.Location = new global::System.Drawing.Point(110, 49);
        this.textBox1.Name = "textBox1";
        this.textBox1.Size = new global::System.Drawing.Size(170, 20);
        this.textBox1.TabIndex = 2;
        // 
        // label2
        // 
        this.label2.AutoSize = true;
        this.label2.Location = new global::System.Drawing.Point(20, 82);
        this.label2.Name = "label2";
        this.label2.TabIndex = 3;
        this.label2.Text = "Hasło:";
        // 
        // textBox2
        // 
        this.textBox2.Location = new global::System.Drawing.Point(110, 79);
        this.textBox2.Name = "textBox2";
        this.textBox2.Size = new global::System.Drawing.Size(170, 20);
        this.textBox2.TabIndex = 4;
        this.textBox2.UseSystemPasswordChar = true;
        // 
        // button1
        // 
        this.button1.Location = new global::System.Drawing.Point(110, 115);
        this.button1.Name = "button1";
        this.button1.Size = new global::System.Drawing.Size(80, 26);
        this.button1.TabIndex = 5;
        this.button1.Text = "Zaloguj";
        this.button1.UseVisualStyleBackColor = true;
        this.button1.Click += new global::System.EventHandler(this.Button1_Click);
        // 
        // button2
        // 
        this.button2.DialogResult = global::System.Windows.Forms.DialogResult.Cancel;
        this.button2.Location = new global::System.Drawing.Point(200, 115);
        this.button2.Name = "button2";
        this.button2.Size = new global::System.Drawing.Size(80, 26);
        this.button2.TabIndex = 6;
        this.button2.Text = "Anuluj";
        this.button2.UseVisualStyleBackColor = true;
        // 
        // InputForm
        // 
        this.AcceptButton = this.button1;
        this.AutoScaleDimensions = new global::System.Drawing.SizeF(6F, 13F);
        this.AutoScaleMode = global::System.Windows.Forms.AutoScaleMode.Font;
        this.CancelButton = this.button2;
        this.ClientSize = new global::System.Drawing.Size(310, 160);
        this.Controls.Add(this.button2);
        this.Controls.Add(this.button1);
        this.Controls.Add(this.textBox2);
        this.Controls.Add(this.label2);
        this.Controls.Add(this.textBox1);
        this.Controls.Add(this.label1);
        this.Controls.Add(this.label3);
        this.FormBorderStyle = global::System.Windows.Forms.FormBorderStyle.FixedDialog;
        this.MaximizeBox = false;
        this.MinimizeBox = false;
        this.Name = "InputForm";
        this.StartPosition = global::System.Windows.Forms.FormStartPosition.CenterScreen;
        this.Text = "AP-Płace - logowanie";
        this.ResumeLayout(false);
        this.PerformLayout();
    }
}
