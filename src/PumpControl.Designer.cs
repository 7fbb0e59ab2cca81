namespace TTR_01
{
    partial class PumpControl
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.lbMode = new System.Windows.Forms.Label();
            this.contextPump = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.changeToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.lbType = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.lbInD5 = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.lbInD6 = new System.Windows.Forms.Label();
            this.label6 = new System.Windows.Forms.Label();
            this.lbAvrp = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.label7 = new System.Windows.Forms.Label();
            this.label8 = new System.Windows.Forms.Label();
            this.lbTdel = new System.Windows.Forms.Label();
            this.lbTlim = new System.Windows.Forms.Label();
            this.lbTrst = new System.Windows.Forms.Label();
            this.lbTime = new System.Windows.Forms.Label();
            this.label24 = new System.Windows.Forms.Label();
            this.contextPump.SuspendLayout();
            this.SuspendLayout();
            // 
            // lbMode
            // 
            this.lbMode.BackColor = System.Drawing.Color.WhiteSmoke;
            this.lbMode.ContextMenuStrip = this.contextPump;
            this.lbMode.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold);
            this.lbMode.Location = new System.Drawing.Point(184, 29);
            this.lbMode.Name = "lbMode";
            this.lbMode.Size = new System.Drawing.Size(97, 25);
            this.lbMode.TabIndex = 7;
            this.lbMode.Tag = "41302";
            this.lbMode.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.lbMode.MouseDown += new System.Windows.Forms.MouseEventHandler(this.lbType_MouseDown);
            // 
            // contextPump
            // 
            this.contextPump.BackColor = System.Drawing.Color.WhiteSmoke;
            this.contextPump.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.contextPump.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.changeToolStripMenuItem});
            this.contextPump.Name = "contextPump";
            this.contextPump.Size = new System.Drawing.Size(132, 26);
            // 
            // changeToolStripMenuItem
            // 
            this.changeToolStripMenuItem.Name = "changeToolStripMenuItem";
            this.changeToolStripMenuItem.Size = new System.Drawing.Size(131, 22);
            this.changeToolStripMenuItem.Text = "установить";
            this.changeToolStripMenuItem.Click += new System.EventHandler(this.changeToolStripMenuItem_Click);
            // 
            // lbType
            // 
            this.lbType.BackColor = System.Drawing.Color.WhiteSmoke;
            this.lbType.ContextMenuStrip = this.contextPump;
            this.lbType.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold);
            this.lbType.Location = new System.Drawing.Point(19, 29);
            this.lbType.Name = "lbType";
            this.lbType.Size = new System.Drawing.Size(138, 25);
            this.lbType.TabIndex = 8;
            this.lbType.Tag = "41301";
            this.lbType.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.lbType.MouseDown += new System.Windows.Forms.MouseEventHandler(this.lbType_MouseDown);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(16, 13);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(141, 13);
            this.label1.TabIndex = 5;
            this.label1.Text = "Тип управления насосами";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(181, 13);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(82, 13);
            this.label2.TabIndex = 6;
            this.label2.Text = "Режим работы";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(16, 78);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(70, 13);
            this.label3.TabIndex = 6;
            this.label3.Text = "Датчик ДСХ";
            // 
            // lbInD5
            // 
            this.lbInD5.BackColor = System.Drawing.Color.WhiteSmoke;
            this.lbInD5.ContextMenuStrip = this.contextPump;
            this.lbInD5.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold);
            this.lbInD5.Location = new System.Drawing.Point(19, 94);
            this.lbInD5.Name = "lbInD5";
            this.lbInD5.Size = new System.Drawing.Size(80, 25);
            this.lbInD5.TabIndex = 7;
            this.lbInD5.Tag = "41303";
            this.lbInD5.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.lbInD5.MouseDown += new System.Windows.Forms.MouseEventHandler(this.lbType_MouseDown);
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(16, 134);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(72, 13);
            this.label5.TabIndex = 6;
            this.label5.Text = "Датчик ДНН";
            // 
            // lbInD6
            // 
            this.lbInD6.BackColor = System.Drawing.Color.WhiteSmoke;
            this.lbInD6.ContextMenuStrip = this.contextPump;
            this.lbInD6.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold);
            this.lbInD6.Location = new System.Drawing.Point(19, 150);
            this.lbInD6.Name = "lbInD6";
            this.lbInD6.Size = new System.Drawing.Size(80, 25);
            this.lbInD6.TabIndex = 7;
            this.lbInD6.Tag = "41304";
            this.lbInD6.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.lbInD6.MouseDown += new System.Windows.Forms.MouseEventHandler(this.lbType_MouseDown);
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(16, 189);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(28, 13);
            this.label6.TabIndex = 6;
            this.label6.Text = "АВР";
            // 
            // lbAvrp
            // 
            this.lbAvrp.BackColor = System.Drawing.Color.WhiteSmoke;
            this.lbAvrp.ContextMenuStrip = this.contextPump;
            this.lbAvrp.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold);
            this.lbAvrp.Location = new System.Drawing.Point(19, 205);
            this.lbAvrp.Name = "lbAvrp";
            this.lbAvrp.Size = new System.Drawing.Size(80, 25);
            this.lbAvrp.TabIndex = 7;
            this.lbAvrp.Tag = "41305";
            this.lbAvrp.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.lbAvrp.MouseDown += new System.Windows.Forms.MouseEventHandler(this.lbType_MouseDown);
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(150, 78);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(56, 13);
            this.label4.TabIndex = 6;
            this.label4.Text = "Тзад, сек";
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Location = new System.Drawing.Point(150, 134);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(57, 13);
            this.label7.TabIndex = 6;
            this.label7.Text = "Тогр, мин";
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Location = new System.Drawing.Point(150, 189);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(49, 13);
            this.label8.TabIndex = 6;
            this.label8.Text = "Тпз, час";
            // 
            // lbTdel
            // 
            this.lbTdel.BackColor = System.Drawing.Color.WhiteSmoke;
            this.lbTdel.ContextMenuStrip = this.contextPump;
            this.lbTdel.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold);
            this.lbTdel.Location = new System.Drawing.Point(153, 94);
            this.lbTdel.Name = "lbTdel";
            this.lbTdel.Size = new System.Drawing.Size(128, 25);
            this.lbTdel.TabIndex = 7;
            this.lbTdel.Tag = "41306";
            this.lbTdel.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.lbTdel.MouseDown += new System.Windows.Forms.MouseEventHandler(this.lbType_MouseDown);
            // 
            // lbTlim
            // 
            this.lbTlim.BackColor = System.Drawing.Color.WhiteSmoke;
            this.lbTlim.ContextMenuStrip = this.contextPump;
            this.lbTlim.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold);
            this.lbTlim.Location = new System.Drawing.Point(153, 150);
            this.lbTlim.Name = "lbTlim";
            this.lbTlim.Size = new System.Drawing.Size(128, 25);
            this.lbTlim.TabIndex = 7;
            this.lbTlim.Tag = "41307";
            this.lbTlim.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.lbTlim.MouseDown += new System.Windows.Forms.MouseEventHandler(this.lbType_MouseDown);
            // 
            // lbTrst
            // 
            this.lbTrst.BackColor = System.Drawing.Color.WhiteSmoke;
            this.lbTrst.ContextMenuStrip = this.contextPump;
            this.lbTrst.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold);
            this.lbTrst.Location = new System.Drawing.Point(153, 205);
            this.lbTrst.Name = "lbTrst";
            this.lbTrst.Size = new System.Drawing.Size(128, 25);
            this.lbTrst.TabIndex = 7;
            this.lbTrst.Tag = "41308";
            this.lbTrst.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.lbTrst.MouseDown += new System.Windows.Forms.MouseEventHandler(this.lbType_MouseDown);
            // 
            // lbTime
            // 
            this.lbTime.BackColor = System.Drawing.Color.WhiteSmoke;
            this.lbTime.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold);
            this.lbTime.Location = new System.Drawing.Point(19, 264);
            this.lbTime.Name = "lbTime";
            this.lbTime.Size = new System.Drawing.Size(262, 25);
            this.lbTime.TabIndex = 10;
            this.lbTime.Tag = "";
            this.lbTime.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label24
            // 
            this.label24.AutoSize = true;
            this.label24.Location = new System.Drawing.Point(20, 248);
            this.label24.Name = "label24";
            this.label24.Size = new System.Drawing.Size(99, 13);
            this.label24.TabIndex = 9;
            this.label24.Text = "Время изменения";
            // 
            // PumpControl
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            this.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.Controls.Add(this.lbTime);
            this.Controls.Add(this.label24);
            this.Controls.Add(this.lbTrst);
            this.Controls.Add(this.lbAvrp);
            this.Controls.Add(this.lbTlim);
            this.Controls.Add(this.lbInD6);
            this.Controls.Add(this.lbTdel);
            this.Controls.Add(this.label8);
            this.Controls.Add(this.lbInD5);
            this.Controls.Add(this.label6);
            this.Controls.Add(this.label7);
            this.Controls.Add(this.lbMode);
            this.Controls.Add(this.label5);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.lbType);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.label2);
            this.ForeColor = System.Drawing.Color.Black;
            this.Name = "PumpControl";
            this.Size = new System.Drawing.Size(347, 316);
            this.contextPump.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.Label lbMode;
        private System.Windows.Forms.Label lbType;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label lbInD5;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.Label lbInD6;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.Label lbAvrp;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.Label lbTdel;
        private System.Windows.Forms.Label lbTlim;
        private System.Windows.Forms.Label lbTrst;
        private System.Windows.Forms.Label lbTime;
        private System.Windows.Forms.Label label24;
        private System.Windows.Forms.ContextMenuStrip contextPump;
        private System.Windows.Forms.ToolStripMenuItem changeToolStripMenuItem;
    }
}
