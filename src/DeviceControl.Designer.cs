namespace TTR_01 {
    partial class DeviceControl {
        /// <summary> 
        /// Требуется переменная конструктора.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary> 
        /// Освободить все используемые ресурсы.
        /// </summary>
        /// <param name="disposing">истинно, если управляемый ресурс должен быть удален; иначе ложно.</param>
        protected override void Dispose(bool disposing) {
            // components owns both context menus, and they are released only when disposing is
            // true.
            if(disposing && (components != null)) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Код, автоматически созданный конструктором компонентов

        /// <summary> 
        /// Метод для поддержки конструктора - не изменяйте 
        /// содержимое этого метода с помощью редактора кода.
        /// </summary>
        private void InitializeComponent() {
            this.components = new System.ComponentModel.Container();
            this.label1 = new System.Windows.Forms.Label();
            this.lbVersion = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.lbNumber = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.lbUser = new System.Windows.Forms.Label();
            this.contextUser = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.changeUser = new System.Windows.Forms.ToolStripMenuItem();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.lbIdntTime = new System.Windows.Forms.Label();
            this.label24 = new System.Windows.Forms.Label();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.lbCommTime = new System.Windows.Forms.Label();
            this.lbModbusAddr = new System.Windows.Forms.Label();
            this.contextComm = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.changeCommItem = new System.Windows.Forms.ToolStripMenuItem();
            this.label7 = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.lbUartSpeed = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.contextUser.SuspendLayout();
            this.groupBox1.SuspendLayout();
            this.groupBox2.SuspendLayout();
            this.contextComm.SuspendLayout();
            this.SuspendLayout();
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(23, 10);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(63, 13);
            this.label1.TabIndex = 0;
            this.label1.Text = "Версия ПО";
            // 
            // lbVersion
            // 
            this.lbVersion.BackColor = System.Drawing.Color.WhiteSmoke;
            this.lbVersion.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold);
            this.lbVersion.Location = new System.Drawing.Point(22, 23);
            this.lbVersion.Name = "lbVersion";
            this.lbVersion.Size = new System.Drawing.Size(274, 25);
            this.lbVersion.TabIndex = 5;
            this.lbVersion.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(20, 28);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(97, 13);
            this.label2.TabIndex = 0;
            this.label2.Text = "Заводской номер";
            // 
            // lbNumber
            // 
            this.lbNumber.BackColor = System.Drawing.Color.WhiteSmoke;
            this.lbNumber.Font = new System.Drawing.Font("Arial", 24F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.lbNumber.Location = new System.Drawing.Point(17, 41);
            this.lbNumber.Name = "lbNumber";
            this.lbNumber.Size = new System.Drawing.Size(139, 45);
            this.lbNumber.TabIndex = 5;
            this.lbNumber.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(21, 89);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(37, 13);
            this.label4.TabIndex = 0;
            this.label4.Text = "Текст";
            // 
            // lbUser
            // 
            this.lbUser.BackColor = System.Drawing.Color.WhiteSmoke;
            this.lbUser.ContextMenuStrip = this.contextUser;
            this.lbUser.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold);
            this.lbUser.Location = new System.Drawing.Point(19, 102);
            this.lbUser.Name = "lbUser";
            this.lbUser.Size = new System.Drawing.Size(265, 95);
            this.lbUser.TabIndex = 5;
            // 
            // contextUser
            // 
            this.contextUser.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.changeUser});
            this.contextUser.Name = "contextUser";
            this.contextUser.Size = new System.Drawing.Size(124, 26);
            // 
            // changeUser
            // 
            this.changeUser.BackColor = System.Drawing.Color.WhiteSmoke;
            this.changeUser.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.changeUser.ForeColor = System.Drawing.Color.Black;
            this.changeUser.Name = "changeUser";
            this.changeUser.Size = new System.Drawing.Size(123, 22);
            this.changeUser.Text = "изменить";
            this.changeUser.Click += new System.EventHandler(this.changeUser_Click);
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.lbIdntTime);
            this.groupBox1.Controls.Add(this.label24);
            this.groupBox1.Controls.Add(this.label2);
            this.groupBox1.Controls.Add(this.lbUser);
            this.groupBox1.Controls.Add(this.label4);
            this.groupBox1.Controls.Add(this.lbNumber);
            this.groupBox1.Location = new System.Drawing.Point(12, 60);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(304, 261);
            this.groupBox1.TabIndex = 6;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "Идентификация";
            // 
            // lbIdntTime
            // 
            this.lbIdntTime.BackColor = System.Drawing.Color.WhiteSmoke;
            this.lbIdntTime.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold);
            this.lbIdntTime.Location = new System.Drawing.Point(20, 223);
            this.lbIdntTime.Name = "lbIdntTime";
            this.lbIdntTime.Size = new System.Drawing.Size(264, 25);
            this.lbIdntTime.TabIndex = 7;
            this.lbIdntTime.Tag = "";
            this.lbIdntTime.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label24
            // 
            this.label24.AutoSize = true;
            this.label24.Location = new System.Drawing.Point(21, 207);
            this.label24.Name = "label24";
            this.label24.Size = new System.Drawing.Size(99, 13);
            this.label24.TabIndex = 6;
            this.label24.Text = "Время изменения";
            // 
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this.lbCommTime);
            this.groupBox2.Controls.Add(this.lbModbusAddr);
            this.groupBox2.Controls.Add(this.label7);
            this.groupBox2.Controls.Add(this.label5);
            this.groupBox2.Controls.Add(this.lbUartSpeed);
            this.groupBox2.Controls.Add(this.label3);
            this.groupBox2.Location = new System.Drawing.Point(322, 60);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(240, 170);
            this.groupBox2.TabIndex = 7;
            this.groupBox2.TabStop = false;
            this.groupBox2.Text = "Связь";
            // 
            // lbCommTime
            // 
            this.lbCommTime.BackColor = System.Drawing.Color.WhiteSmoke;
            this.lbCommTime.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold);
            this.lbCommTime.Location = new System.Drawing.Point(20, 132);
            this.lbCommTime.Name = "lbCommTime";
            this.lbCommTime.Size = new System.Drawing.Size(195, 25);
            this.lbCommTime.TabIndex = 7;
            this.lbCommTime.Tag = "";
            this.lbCommTime.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lbModbusAddr
            // 
            this.lbModbusAddr.BackColor = System.Drawing.Color.WhiteSmoke;
            this.lbModbusAddr.ContextMenuStrip = this.contextComm;
            this.lbModbusAddr.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold);
            this.lbModbusAddr.Location = new System.Drawing.Point(20, 77);
            this.lbModbusAddr.Name = "lbModbusAddr";
            this.lbModbusAddr.Size = new System.Drawing.Size(107, 25);
            this.lbModbusAddr.TabIndex = 6;
            this.lbModbusAddr.Tag = "40601";
            this.lbModbusAddr.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.lbModbusAddr.MouseDown += new System.Windows.Forms.MouseEventHandler(this.lb_MouseDown);
            // 
            // contextComm
            // 
            this.contextComm.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.changeCommItem});
            this.contextComm.Name = "contextUser";
            this.contextComm.Size = new System.Drawing.Size(153, 48);
            // 
            // changeCommItem
            // 
            this.changeCommItem.BackColor = System.Drawing.Color.WhiteSmoke;
            this.changeCommItem.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.changeCommItem.ForeColor = System.Drawing.Color.Black;
            this.changeCommItem.Name = "changeCommItem";
            this.changeCommItem.Size = new System.Drawing.Size(152, 22);
            this.changeCommItem.Text = "установить";
            this.changeCommItem.Click += new System.EventHandler(this.changeCommItem_Click);
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Location = new System.Drawing.Point(21, 116);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(99, 13);
            this.label7.TabIndex = 6;
            this.label7.Text = "Время изменения";
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(21, 64);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(79, 13);
            this.label5.TabIndex = 5;
            this.label5.Text = "Адрес Modbus";
            // 
            // lbUartSpeed
            // 
            this.lbUartSpeed.BackColor = System.Drawing.Color.WhiteSmoke;
            this.lbUartSpeed.ContextMenuStrip = this.contextComm;
            this.lbUartSpeed.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold);
            this.lbUartSpeed.Location = new System.Drawing.Point(20, 29);
            this.lbUartSpeed.Name = "lbUartSpeed";
            this.lbUartSpeed.Size = new System.Drawing.Size(107, 25);
            this.lbUartSpeed.TabIndex = 6;
            this.lbUartSpeed.Tag = "40602";
            this.lbUartSpeed.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.lbUartSpeed.MouseDown += new System.Windows.Forms.MouseEventHandler(this.lb_MouseDown);
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(21, 16);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(88, 13);
            this.label3.TabIndex = 5;
            this.label3.Text = "Скорость связи";
            // 
            // DeviceControl
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            this.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.Controls.Add(this.groupBox2);
            this.Controls.Add(this.groupBox1);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.lbVersion);
            this.ForeColor = System.Drawing.Color.Black;
            this.Name = "DeviceControl";
            this.Size = new System.Drawing.Size(674, 350);
            this.contextUser.ResumeLayout(false);
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.groupBox2.ResumeLayout(false);
            this.groupBox2.PerformLayout();
            this.contextComm.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label lbVersion;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label lbNumber;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Label lbUser;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.Label lbIdntTime;
        private System.Windows.Forms.Label label24;
        private System.Windows.Forms.GroupBox groupBox2;
        private System.Windows.Forms.Label lbCommTime;
        /// <summary>
        /// The Tag values "40601" and "40602" on this label and lbUartSpeed are parsed by
        /// lb_MouseDown. They pick the register changeCommItem_Click writes, so they must stay
        /// numeric.
        /// </summary>
        private System.Windows.Forms.Label lbModbusAddr;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.Label lbUartSpeed;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.ContextMenuStrip contextUser;
        private System.Windows.Forms.ToolStripMenuItem changeUser;
        /// <summary>
        /// Shared by lbModbusAddr and lbUartSpeed, and ChangeTag tells the two apart.
        /// </summary>
        private System.Windows.Forms.ContextMenuStrip contextComm;
        private System.Windows.Forms.ToolStripMenuItem changeCommItem;
    }
}
