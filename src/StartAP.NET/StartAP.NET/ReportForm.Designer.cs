public sealed partial class ReportForm
{
    private void InitializeComponent() {
        this.components = new System.ComponentModel.Container();
        this.panel = new global::System.Windows.Forms.Panel();
        this.button1 = new global::System.Windows.Forms.Button();
        this.button2 = new global::System.Windows.Forms.Button();
        this.dataGridView = new global::System.Windows.Forms.DataGridView();
        this.column1 = new global::System.Windows.Forms.DataGridViewTextBoxColumn();
        this.column2 = new global::System.Windows.Forms.DataGridViewTextBoxColumn();
        this.column3 = new global::System.Windows.Forms.DataGridViewTextBoxColumn();
        this.column4 = new global::System.Windows.Forms.DataGridViewTextBoxColumn();
        this.column5 = new global::System.Windows.Forms.DataGridViewTextBoxColumn();
        this.column6 = new global::System.Windows.Forms.DataGridViewTextBoxColumn();
        this.column7 = new global::System.Windows.Forms.DataGridViewTextBoxColumn();
        this.column8 = new global::System.Windows.Forms.DataGridViewTextBoxColumn();
        this.column9 = new global::System.Windows.Forms.DataGridViewTextBoxColumn();
        this.column10 = new global::System.Windows.Forms.DataGridViewTextBoxColumn();
        this.printDocument1 = new global::System.Drawing.Printing.PrintDocument();
        this.printDocument2 = new global::System.Drawing.Printing.PrintDocument();
        this.panel.SuspendLayout();
        ((global::System.ComponentModel.ISupportInitialize)(this.dataGridView)).BeginInit();
        this.SuspendLayout();
        // 
        // panel
        // 
        this.panel.Controls.Add(this.button1);
        this.panel.Controls.Add(this.button2);
        this.panel.Dock = global::System.Windows.Forms.DockStyle.Bottom;
        this.panel.Location = new global::System.Drawing.Point(0, 410);
        this.panel.Name = "panel";
        this.panel.Size = new global::System.Drawing.Size(800, 40);
        this.panel.TabIndex = 1;
        // 
        // button1
        // 
        this.button1.Location = new global::System.Drawing.Point(10, 7);
        this.button1.Name = "button1";
        this.button1.Size = new global::System.Drawing.Size(110, 26);
        this.button1.TabIndex = 0;
        this.button1.Text = "Drukuj";
        this.button1.UseVisualStyleBackColor = true;
        this.button1.Click += new global::System.EventHandler(this.Button1_Click);
        // 
        // button2
        // 
        this.button2.Location = new global::System.Drawing.Point(130, 7);
        this.button2.Name = "button2";
        this.button2.Size = new global::System.Drawing.Size(110, 26);
        this.button2.TabIndex = 1;
        this.button2.Text = "Drukuj poziomo";
        this.button2.UseVisualStyleBackColor = true;
        this.button2.Click += new global::System.EventHandler(this.Button2_Click);
        // 
        // dataGridView
        // 
        this.dataGridView.AllowUserToAddRows = false;
        this.dataGridView.ColumnHeadersHeightSizeMode = global::System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
        this.dataGridView.Columns.AddRange(new global::System.Windows.Forms.DataGridViewColumn[] {
            this.column1, this.column2, this.column3, this.column4, this.column5,
            this.column6, this.column7, this.column8, this.column9, this.column10});
        this.dataGridView.Dock = global::System.Windows.Forms.DockStyle.Fill;
        this.dataGridView.Location = new global::System.Drawing.Point(0, 0);
        this.dataGridView.Name = "dataGridView";
        this.dataGridView.ReadOnly = true;
        this.dataGridView.Size = new global::System.Drawing.Size(800, 410);
        this.dataGridView.TabIndex = 0;
        this.column1.HeaderText = "1";
        this.column1.Name = "column1";
        this.column2.HeaderText = "2";
        this.column2.Name = "column2";
        this.column3.HeaderText = "3";
        this.column3.Name = "column3";
        this.column4.HeaderText = "4";
        this.column4.Name = "column4";
        this.column5.HeaderText = "5";
        this.column5.Name = "column5";
        this.column6.HeaderText = "6";
        this.column6.Name = "column6";
        this.column7.HeaderText = "7";
        this.column7.Name = "column7";
        this.column8.HeaderText = "8";
        this.column8.Name = "column8";
        this.column9.HeaderText = "9";
        this.column9.Name = "column9";
        this.column10.HeaderText = "10";
        this.column10.Name = "column10";
        // 
        // printDocument1
        // 
        this.printDocument1.PrintPage += new global::System.Drawing.Printing.PrintPageEventHandler(this.PrintDocument_PrintPage);
        // 
        // printDocument2
        // 
        this.printDocument2.DefaultPageSettings.Landscape = true;
        this.printDocument2.PrintPage += new global::System.Drawing.Printing.PrintPageEventHandler(this.PrintDocument_PrintPage);
        // 
        // ReportForm
        // 
        this.AutoScaleDimensions = new global::System.Drawing.SizeF(6F, 13F);
        this.AutoScaleMode = global::System.Windows.Forms.AutoScaleMode.Font;
        this.ClientSize = new global::System.Drawing.Size(800, 450);
        this.Controls.Add(this.dataGridView);
        this.Controls.Add(this.panel);
        this.Name = "ReportForm";
        this.StartPosition = global::System.Windows.Forms.FormStartPosition.CenterParent;
        this.Text = "Podgląd";
        this.Load += new global::System.EventHandler(this.ReportForm_Load);
        this.panel.ResumeLayout(false);
        ((global::System.ComponentModel.ISupportInitialize)(this.dataGridView)).EndInit();
        this.ResumeLayout(false);
    }
}
