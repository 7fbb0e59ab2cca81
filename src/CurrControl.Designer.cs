namespace TTR_01
{
    partial class CurrControl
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
            this.label1 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.label6 = new System.Windows.Forms.Label();
            this.label7 = new System.Windows.Forms.Label();
            this.label8 = new System.Windows.Forms.Label();
            this.label9 = new System.Windows.Forms.Label();
            this.label10 = new System.Windows.Forms.Label();
            this.label11 = new System.Windows.Forms.Label();
            this.lbWday = new System.Windows.Forms.Label();
            this.lbDate = new System.Windows.Forms.Label();
            this.lbTime = new System.Windows.Forms.Label();
            this.lbT0 = new System.Windows.Forms.Label();
            this.lbT1 = new System.Windows.Forms.Label();
            this.lbT2 = new System.Windows.Forms.Label();
            this.lbT3 = new System.Windows.Forms.Label();
            this.lbT4 = new System.Windows.Forms.Label();
            this.lbDrive = new System.Windows.Forms.Label();
            this.lbInpt = new System.Windows.Forms.Label();
            this.lbOutp = new System.Windows.Forms.Label();
            this.SuspendLayout();
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(16, 13);
            this.label1.Name = "label1";
            this.label1.TabIndex = 0;
            this.label1.Text = "День недели";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(136, 13);
            this.label2.Name = "label2";
            this.label2.TabIndex = 1;
            this.label2.Text = "Дата";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(276, 13);
            this.label3.Name = "label3";
            this.label3.TabIndex = 2;
            this.label3.Text = "Время";
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(16, 78);
            this.label4.Name = "label4";
            this.label4.TabIndex = 3;
            this.label4.Text = "tзд";
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(146, 78);
            this.label5.Name = "label5";
            this.label5.TabIndex = 4;
            this.label5.Text = "t1";
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(276, 78);
            this.label6.Name = "label6";
            this.label6.TabIndex = 5;
            this.label6.Text = "t2";
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Location = new System.Drawing.Point(406, 78);
            this.label7.Name = "label7";
            this.label7.TabIndex = 6;
            this.label7.Text = "t3";
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Location = new System.Drawing.Point(536, 78);
            this.label8.Name = "label8";
            this.label8.TabIndex = 7;
            this.label8.Text = "t4";
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.Location = new System.Drawing.Point(16, 143);
            this.label9.Name = "label9";
            this.label9.TabIndex = 8;
            this.label9.Text = "Оставшееся время движения привода";
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.Location = new System.Drawing.Point(16, 208);
            this.label10.Name = "label10";
            this.label10.TabIndex = 9;
            this.label10.Text = "Входы";
            // 
            // label11
            // 
            this.label11.AutoSize = true;
            this.label11.Location = new System.Drawing.Point(276, 208);
            this.label11.Name = "label11";
            this.label11.TabIndex = 10;
            this.label11.Text = "Выходы";
            // 
            // lbWday
            // 
            this.lbWday.BackColor = System.Drawing.Color.WhiteSmoke;
            this.lbWday.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold);
            this.lbWday.Location = new System.Drawing.Point(19, 29);
            this.lbWday.Name = "lbWday";
            this.lbWday.Size = new System.Drawing.Size(97, 25);
            this.lbWday.TabIndex = 11;
            this.lbWday.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lbDate
            // 
            this.lbDate.BackColor = System.Drawing.Color.WhiteSmoke;
            this.lbDate.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold);
            this.lbDate.Location = new System.Drawing.Point(139, 29);
            this.lbDate.Name = "lbDate";
            this.lbDate.Size = new System.Drawing.Size(117, 25);
            this.lbDate.TabIndex = 12;
            this.lbDate.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lbTime
            // 
            this.lbTime.BackColor = System.Drawing.Color.WhiteSmoke;
            this.lbTime.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold);
            this.lbTime.Location = new System.Drawing.Point(279, 29);
            this.lbTime.Name = "lbTime";
            this.lbTime.Size = new System.Drawing.Size(97, 25);
            this.lbTime.TabIndex = 13;
            this.lbTime.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lbT0
            // 
            this.lbT0.BackColor = System.Drawing.Color.WhiteSmoke;
            this.lbT0.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold);
            this.lbT0.Location = new System.Drawing.Point(19, 94);
            this.lbT0.Name = "lbT0";
            this.lbT0.Size = new System.Drawing.Size(110, 25);
            this.lbT0.TabIndex = 14;
            this.lbT0.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lbT1
            // 
            this.lbT1.BackColor = System.Drawing.Color.WhiteSmoke;
            this.lbT1.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold);
            this.lbT1.Location = new System.Drawing.Point(149, 94);
            this.lbT1.Name = "lbT1";
            this.lbT1.Size = new System.Drawing.Size(110, 25);
            this.lbT1.TabIndex = 15;
            this.lbT1.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lbT2
            // 
            this.lbT2.BackColor = System.Drawing.Color.WhiteSmoke;
            this.lbT2.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold);
            this.lbT2.Location = new System.Drawing.Point(279, 94);
            this.lbT2.Name = "lbT2";
            this.lbT2.Size = new System.Drawing.Size(110, 25);
            this.lbT2.TabIndex = 16;
            this.lbT2.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lbT3
            // 
            this.lbT3.BackColor = System.Drawing.Color.WhiteSmoke;
            this.lbT3.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold);
            this.lbT3.Location = new System.Drawing.Point(409, 94);
            this.lbT3.Name = "lbT3";
            this.lbT3.Size = new System.Drawing.Size(110, 25);
            this.lbT3.TabIndex = 17;
            this.lbT3.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lbT4
            // 
            this.lbT4.BackColor = System.Drawing.Color.WhiteSmoke;
            this.lbT4.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold);
            this.lbT4.Location = new System.Drawing.Point(539, 94);
            this.lbT4.Name = "lbT4";
            this.lbT4.Size = new System.Drawing.Size(110, 25);
            this.lbT4.TabIndex = 18;
            this.lbT4.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lbDrive
            // 
            this.lbDrive.BackColor = System.Drawing.Color.WhiteSmoke;
            this.lbDrive.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold);
            this.lbDrive.Location = new System.Drawing.Point(19, 159);
            this.lbDrive.Name = "lbDrive";
            this.lbDrive.Size = new System.Drawing.Size(110, 25);
            this.lbDrive.TabIndex = 19;
            this.lbDrive.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lbInpt
            // 
            this.lbInpt.BackColor = System.Drawing.Color.WhiteSmoke;
            this.lbInpt.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold);
            this.lbInpt.Location = new System.Drawing.Point(19, 224);
            this.lbInpt.Name = "lbInpt";
            this.lbInpt.Size = new System.Drawing.Size(237, 25);
            this.lbInpt.TabIndex = 20;
            this.lbInpt.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lbOutp
            // 
            this.lbOutp.BackColor = System.Drawing.Color.WhiteSmoke;
            this.lbOutp.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold);
            this.lbOutp.Location = new System.Drawing.Point(279, 224);
            this.lbOutp.Name = "lbOutp";
            this.lbOutp.Size = new System.Drawing.Size(240, 25);
            this.lbOutp.TabIndex = 21;
            this.lbOutp.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // CurrControl
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            this.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.Controls.Add(this.label1);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.label5);
            this.Controls.Add(this.label6);
            this.Controls.Add(this.label7);
            this.Controls.Add(this.label8);
            this.Controls.Add(this.label9);
            this.Controls.Add(this.label10);
            this.Controls.Add(this.label11);
            this.Controls.Add(this.lbWday);
            this.Controls.Add(this.lbDate);
            this.Controls.Add(this.lbTime);
            this.Controls.Add(this.lbT0);
            this.Controls.Add(this.lbT1);
            this.Controls.Add(this.lbT2);
            this.Controls.Add(this.lbT3);
            this.Controls.Add(this.lbT4);
            this.Controls.Add(this.lbDrive);
            this.Controls.Add(this.lbInpt);
            this.Controls.Add(this.lbOutp);
            this.ForeColor = System.Drawing.Color.Black;
            this.Name = "CurrControl";
            this.Size = new System.Drawing.Size(784, 457);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.Label label10;
        private System.Windows.Forms.Label label11;
        private System.Windows.Forms.Label lbWday;
        private System.Windows.Forms.Label lbDate;
        private System.Windows.Forms.Label lbTime;
        private System.Windows.Forms.Label lbT0;
        private System.Windows.Forms.Label lbT1;
        private System.Windows.Forms.Label lbT2;
        private System.Windows.Forms.Label lbT3;
        private System.Windows.Forms.Label lbT4;
        private System.Windows.Forms.Label lbDrive;
        private System.Windows.Forms.Label lbInpt;
        private System.Windows.Forms.Label lbOutp;
    }
}
