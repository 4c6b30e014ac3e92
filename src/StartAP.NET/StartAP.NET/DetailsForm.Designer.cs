public sealed partial class DetailsForm
{
    private void InitializeComponent() {
        this.textBox1 = new global::System.Windows.Forms.TextBox();
        this.textBox2 = new global::System.Windows.Forms.TextBox();
        this.textBox3 = new global::System.Windows.Forms.TextBox();
        this.textBox4 = new global::System.Windows.Forms.TextBox();
        this.textBox5 = new global::System.Windows.Forms.TextBox();
        this.textBox6 = new global::System.Windows.Forms.TextBox();
        this.textBox7 = new global::System.Windows.Forms.TextBox();
        this.textBox8 = new global::System.Windows.Forms.TextBox();
        this.label1 = new global::System.Windows.Forms.Label();
        this.label2 = new global::System.Windows.Forms.Label();
        this.label3 = new global::System.Windows.Forms.Label();
        this.label4 = new global::System.Windows.Forms.Label();
        this.label5 = new global::System.Windows.Forms.Label();
        this.label6 = new global::System.Windows.Forms.Label();
        this.label7 = new global::System.Windows.Forms.Label();
        this.button1 = new global::System.Windows.Forms.Button();
        this.button2 = new global::System.Windows.Forms.Button();
        this.button3 = new global::System.Windows.Forms.Button();
        this.button4 = new global::System.Windows.Forms.Button();
        this.SuspendLayout();
        // 
        // label1
        // 
        this.label1.AutoSize = true;
        this.label1.Location = new global::System.Drawing.Point(12, 18);
        this.label1.Name = "label1";
        this.label1.TabIndex = 0;
        this.label1.Text = "Rachunek:";
        // 
        // textBox1
        // 
        this.textBox1.Location = new global::System.Drawing.Point(90, 15);
        this.textBox1.Name = "textBox1";
        this.textBox1.ReadOnly = true;
        this.textBox1.Size = new global::System.Drawing.Size(460, 20);
        this.textBox1.TabIndex = 1;
        // 
        // label2
        // 
        this.label2.AutoSize = true;
        this.label2.Location = new global::System.Drawing.Point(12, 48);
        this.label2.Name = "label2";
        this.label2.TabIndex = 2;
        this.label2.Text = "Nazwa:";
        // 
        // textBox2
        // 
        this.textBox2.Location = new global::System.Drawing.Point(90, 45);
        this.textBox2.Name = "textBox2";
        this.textBox2.ReadOnly = true;
        this.textBox2.Size = new global::System.Drawing.Size(460, 20);
        this.textBox2.TabIndex = 3;
        // 
        // label3
        // 
        this.label3.AutoSize = true;
        this.label3.Location = new global::System.Drawing.Point(12, 78);
        this.label3.Name = "label3";
        this.label3.TabIndex = 4;
        this.label3.Text = "Tytuł:";
        // 
        // textBox3
        // 
        this.textBox3.Location = new global::System.Drawing.Point(90, 75);
        this.textBox3.Name = "textBox3";
        this.textBox3.ReadOnly = true;
        this.textBox3.Size = new global::System.Drawing.Size(460, 20);
        this.textBox3.TabIndex = 5;
        // 
        // label4
        // 
        this.label4.AutoSize = true;
        this.label4.Location = new global::System.Drawing.Point(12, 108);
        this.label4.Name = "label4";
        this.label4.TabIndex = 6;
        this.label4.Text = "Kwota:";
        // 
        // textBox4
        // 
        this.textBox4.Location = new global::System.Drawing.Point(90, 105);
        this.textBox4.Name = "textBox4";
        this.textBox4.ReadOnly = true;
        this.textBox4.Size = new global::System.Drawing.Size(460, 20);
        this.textBox4.TabIndex = 7;
        // 
        // label5
        // 
        this.label5.AutoSize = true;
        this.label5.Location = new global::System.Drawing.Point(12, 138);
        this.label5.Name = "label5";
        this.label5.TabIndex = 8;
        this.label5.Text = "Słownie:";
        // 
        // textBox5
        // 
        this.textBox5.Location = new global::System.Drawing.Point(90, 135);
        this.textBox5.Name = "textBox5";
        this.textBox5.ReadOnly = true;
        this.textBox5.Size = new global::System.Drawing.Size(460, 20);
        this.textBox5.TabIndex = 9;
        // 
        // label6
        // 
        this.label6.AutoSize = true;
        this.label6.Location = new global::System.Drawing.Point(12, 168);
        this.label6.Name = "label6";
        this.label6.TabIndex = 10;
        this.label6.Text = "Opis:";
        // 
        // textBox6
        // 
        this.textBox6.Location = new global::System.Drawing.Point(90, 165);
        this.textBox6.Name = "textBox6";
        this.textBox6.ReadOnly = true;
        this.textBox6.Size = new global::System.Drawing.Size(460, 20);
        this.textBox6.TabIndex = 11;
        // 
        // label7
        // 
        this.label7.AutoSize = true;
        this.label7.Location = new global::System.Drawing.Point(12, 198);
        this.label7.Name = "label7";
        this.label7.TabIndex = 12;
        this.label7.Text = "Formularz:";
        // 
        // textBox7
        // 
        this.textBox7.Location = new global::System.Drawing.Point(90, 195);
        this.textBox7.Name = "textBox7";
        this.textBox7.ReadOnly = true;
        this.textBox7.Size = new global::System.Drawing.Size(460, 20);
        this.textBox7.TabIndex = 13;
        // 
        // textBox8
        // 
        this.textBox8.Location = new global::System.Drawing.Point(90, 225);
        this.textBox8.Multiline = true;
        this.textBox8.Name = "textBox8";
        this.textBox8.ReadOnly = true;
        this.textBox8.Size = new global::System.Drawing.Size(460, 60);
        this.textBox8.TabIndex = 14;
        // 
        // button1
        // 
        this.button1.Location = new global::System.Drawing.Point(90, 300);
        this.button1.Name = "button1";
        this.button1.Size = new global::System.Drawing.Size(110, 26);
        this.button1.TabIndex = 15;
        this.button1.Text = "Kopiuj rachunek";
        this.button1.UseVisualStyleBackColor = true;
        this.button1.Click += new global::System.EventHandler(this.Button1_Click);
        // 
        // button2
        // 
        this.button2.Location = new global::System.Drawing.Point(207, 300);
        this.button2.Name = "button2";
        this.button2.Size = new global::System.Drawing.Size(110, 26);
        this.button2.TabIndex = 16;
        this.button2.Text = "Kopiuj kwotę";
        this.button2.UseVisualStyleBackColor = true;
        this.button2.Click += new global::System.EventHandler(this.Button2_Click);
        // 
        // button3
        // 
        this.button3.Location = new global::System.Drawing.Point(324, 300);
        this.button3.Name = "button3";
        this.button3.Size = new global::System.Drawing.Size(110, 26);
        this.button3.TabIndex = 17;
        this.button3.Text = "Kopiuj tytuł";
        this.button3.UseVisualStyleBackColor = true;
        this.button3.Click += new global::System.EventHandler(this.Button3_Click);
        // 
        // button4
        // 
        this.button4.Location = new global::System.Drawing.Point(441, 300);
        this.button4.Name = "button4";
        this.button4.Size = new global::System.Drawing.Size(110, 26);
        this.button4.TabIndex = 18;
        this.button4.Text = "Zamknij";
        this.button4.UseVisualStyleBackColor = true;
        this.button4.Click += new global::System.EventHandler(this.Button4_Click);
        // 
        // DetailsForm
        // 
        this.AutoScaleDimensions = new global::System.Drawing.SizeF(6F, 13F);
        this.AutoScaleMode = global::System.Windows.Forms.AutoScaleMode.Font;
        this.CancelButton = this.button4;
        this.ClientSize = new global::System.Drawing.Size(570, 340);
        this.Controls.Add(this.button4);
        this.Controls.Add(this.button3);
        this.Controls.Add(this.button2);
        this.Controls.Add(this.button1);
        this.Controls.Add(this.textBox8);
        this.Controls.Add(this.textBox7);
        this.Controls.Add(this.label7);
        this.Controls.Add(this.textBox6);
        this.Controls.Add(this.label6);
        this.Controls.Add(this.textBox5);
        this.Controls.Add(this.label5);
        this.Controls.Add(this.textBox4);
        this.Controls.Add(this.label4);
        this.Controls.Add(this.textBox3);
        this.Controls.Add(this.label3);
        this.Controls.Add(this.textBox2);
        this.Controls.Add(this.label2);
        this.Controls.Add(this.textBox1);
        this.Controls.Add(this.label1);
        this.FormBorderStyle = global::System.Windows.Forms.FormBorderStyle.FixedDialog;
        this.MaximizeBox = false;
        this.MinimizeBox = false;
        this.Name = "DetailsForm";
        this.StartPosition = global::System.Windows.Forms.FormStartPosition.CenterParent;
        this.Text = "Dane do przelewu";
        this.Load += new global::System.EventHandler(this.DetailsForm_Load);
        this.ResumeLayout(false);
        this.PerformLayout();
    }
}
