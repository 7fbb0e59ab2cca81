namespace TTR_01
{
    partial class ModbusControl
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
            this.serialPort = new System.IO.Ports.SerialPort(this.components);
            this.cbPort = new System.Windows.Forms.ComboBox();
            this.cbSpeed = new System.Windows.Forms.ComboBox();
            this.lbAddr = new System.Windows.Forms.Label();
            this.nudAddr = new System.Windows.Forms.NumericUpDown();
            ((System.ComponentModel.ISupportInitialize)(this.nudAddr)).BeginInit();
            this.SuspendLayout();
            // 
            // cbPort
            // 
            this.cbPort.Location = new System.Drawing.Point(2, 3);
            this.cbPort.Name = "cbPort";
            this.cbPort.Size = new System.Drawing.Size(108, 21);
            this.cbPort.TabIndex = 0;
            // 
            // cbSpeed
            // 
            this.cbSpeed.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbSpeed.Items.AddRange(new object[] {
            "115200",
            "19200",
            "9600",
            "2400"});
            this.cbSpeed.Location = new System.Drawing.Point(113, 3);
            this.cbSpeed.Name = "cbSpeed";
            this.cbSpeed.Size = new System.Drawing.Size(62, 21);
            this.cbSpeed.TabIndex = 1;
            // 
            // lbAddr
            // 
            this.lbAddr.AutoSize = true;
            this.lbAddr.Location = new System.Drawing.Point(177, 7);
            this.lbAddr.Name = "lbAddr";
            this.lbAddr.Size = new System.Drawing.Size(38, 13);
            this.lbAddr.TabIndex = 2;
            this.lbAddr.Text = "Адрес";
            // 
            // nudAddr
            // 
            this.nudAddr.Location = new System.Drawing.Point(215, 4);
            this.nudAddr.Maximum = new decimal(new int[] { 247, 0, 0, 0 });
            this.nudAddr.Minimum = new decimal(new int[] { 1, 0, 0, 0 });
            this.nudAddr.Name = "nudAddr";
            this.nudAddr.Size = new System.Drawing.Size(40, 20);
            this.nudAddr.TabIndex = 3;
            this.nudAddr.Value = new decimal(new int[] { 247, 0, 0, 0 });
            // 
            // ModbusControl
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.cbPort);
            this.Controls.Add(this.cbSpeed);
            this.Controls.Add(this.lbAddr);
            this.Controls.Add(this.nudAddr);
            this.Name = "ModbusControl";
            this.Size = new System.Drawing.Size(298, 28);
            ((System.ComponentModel.ISupportInitialize)(this.nudAddr)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.IO.Ports.SerialPort serialPort;
        private System.Windows.Forms.ComboBox cbPort;
        private System.Windows.Forms.ComboBox cbSpeed;
        private System.Windows.Forms.Label lbAddr;
        private System.Windows.Forms.NumericUpDown nudAddr;
    }
}
