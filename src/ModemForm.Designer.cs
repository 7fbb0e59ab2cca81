namespace TTR_01
{
    partial class ModemForm
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose( bool disposing )
        {
            if ( disposing && ( components != null ) )
            {
                components.Dispose();
            }
            base.Dispose( disposing );
        }

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager( typeof( ModemForm ) );
            this.tbTerminal = new System.Windows.Forms.TextBox();
            this.label2 = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.tbCommand = new System.Windows.Forms.TextBox();
            this.tbNumSIM = new System.Windows.Forms.TextBox();
            this.btPut = new System.Windows.Forms.Button();
            this.btCall = new System.Windows.Forms.Button();
            this.serialPort = new System.IO.Ports.SerialPort( this.components );
            this.timerCSQ = new System.Windows.Forms.Timer( this.components );
            this.timerT = new System.Windows.Forms.Timer( this.components );
            this.timerRx = new System.Windows.Forms.Timer( this.components );
            this.csqCtrl = new CSQControl();
            this.SuspendLayout();
            // 
            // tbTerminal
            // 
            this.tbTerminal.BackColor = System.Drawing.Color.Black;
            this.tbTerminal.Font = new System.Drawing.Font( "Consolas", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ( (byte)( 204 ) ) );
            this.tbTerminal.ForeColor = System.Drawing.Color.White;
            this.tbTerminal.Location = new System.Drawing.Point( 12, 163 );
            this.tbTerminal.Multiline = true;
            this.tbTerminal.Name = "tbTerminal";
            this.tbTerminal.ReadOnly = true;
            this.tbTerminal.ScrollBars = System.Windows.Forms.ScrollBars.Both;
            this.tbTerminal.Size = new System.Drawing.Size( 404, 246 );
            this.tbTerminal.TabIndex = 10;
            this.tbTerminal.WordWrap = false;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point( 12, 118 );
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size( 68, 13 );
            this.label2.TabIndex = 7;
            this.label2.Text = "AT команда";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point( 149, 6 );
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size( 93, 13 );
            this.label1.TabIndex = 6;
            this.label1.Text = "Номер телефона";
            // 
            // tbCommand
            // 
            this.tbCommand.BackColor = System.Drawing.Color.WhiteSmoke;
            this.tbCommand.Font = new System.Drawing.Font( "Consolas", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ( (byte)( 204 ) ) );
            this.tbCommand.Location = new System.Drawing.Point( 12, 134 );
            this.tbCommand.Name = "tbCommand";
            this.tbCommand.Size = new System.Drawing.Size( 404, 23 );
            this.tbCommand.TabIndex = 4;
            this.tbCommand.KeyDown += new System.Windows.Forms.KeyEventHandler( this.tbCommand_KeyDown );
            // 
            // tbNumSIM
            // 
            this.tbNumSIM.BackColor = System.Drawing.Color.WhiteSmoke;
            this.tbNumSIM.Font = new System.Drawing.Font( "Consolas", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ( (byte)( 204 ) ) );
            this.tbNumSIM.Location = new System.Drawing.Point( 154, 22 );
            this.tbNumSIM.Name = "tbNumSIM";
            this.tbNumSIM.Size = new System.Drawing.Size( 262, 25 );
            this.tbNumSIM.TabIndex = 5;
            // 
            // btPut
            // 
            this.btPut.Image = ( (System.Drawing.Image)( resources.GetObject( "btPut.Image" ) ) );
            this.btPut.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btPut.Location = new System.Drawing.Point( 218, 53 );
            this.btPut.Name = "btPut";
            this.btPut.Padding = new System.Windows.Forms.Padding( 12, 0, 0, 0 );
            this.btPut.Size = new System.Drawing.Size( 198, 52 );
            this.btPut.TabIndex = 8;
            this.btPut.Text = " Завершить соединение";
            this.btPut.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.btPut.Click += new System.EventHandler( this.btPut_Click );
            // 
            // btCall
            // 
            this.btCall.Image = ( (System.Drawing.Image)( resources.GetObject( "btCall.Image" ) ) );
            this.btCall.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btCall.Location = new System.Drawing.Point( 12, 53 );
            this.btCall.Name = "btCall";
            this.btCall.Padding = new System.Windows.Forms.Padding( 12, 0, 0, 0 );
            this.btCall.Size = new System.Drawing.Size( 198, 52 );
            this.btCall.TabIndex = 9;
            this.btCall.Text = " Установить соединение";
            this.btCall.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.btCall.Click += new System.EventHandler( this.btCall_Click );
            // 
            // serialPort
            // 
            this.serialPort.DataReceived += new System.IO.Ports.SerialDataReceivedEventHandler( this.serialPort_DataReceived );
            // 
            // timerCSQ
            // 
            this.timerCSQ.Interval = 500;
            this.timerCSQ.Tick += new System.EventHandler( this.timerCSQ_Tick );
            // 
            // timerT
            // 
            this.timerT.Interval = 1000;
            this.timerT.Tick += new System.EventHandler( this.timerT_Tick );
            // 
            // timerRx
            // 
            this.timerRx.Interval = 50;
            this.timerRx.Tick += new System.EventHandler( this.timerRx_Tick );
            // 
            // csqCtrl
            // 
            this.csqCtrl.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.csqCtrl.Location = new System.Drawing.Point( 15, 18 );
            this.csqCtrl.Name = "csqCtrl";
            this.csqCtrl.Size = new System.Drawing.Size( 29, 29 );
            this.csqCtrl.TabIndex = 11;
            // 
            // ModemForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF( 6F, 13F );
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.FromArgb( ( (int)( ( (byte)( 224 ) ) ) ), ( (int)( ( (byte)( 224 ) ) ) ), ( (int)( ( (byte)( 224 ) ) ) ) );
            this.ClientSize = new System.Drawing.Size( 428, 415 );
            this.Controls.Add( this.csqCtrl );
            this.Controls.Add( this.tbTerminal );
            this.Controls.Add( this.btPut );
            this.Controls.Add( this.btCall );
            this.Controls.Add( this.label2 );
            this.Controls.Add( this.label1 );
            this.Controls.Add( this.tbCommand );
            this.Controls.Add( this.tbNumSIM );
            this.ForeColor = System.Drawing.Color.Black;
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.Name = "ModemForm";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Терминал";
            this.Load += new System.EventHandler( this.ModemForm_Load );
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler( this.ModemForm_FormClosing );
            this.ResumeLayout( false );
            this.PerformLayout();
        }

        #endregion

        private System.Windows.Forms.TextBox tbTerminal;
        private System.Windows.Forms.Button btPut;
        private System.Windows.Forms.Button btCall;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.TextBox tbCommand;
        private System.Windows.Forms.TextBox tbNumSIM;
        private CSQControl csqCtrl;
        private System.IO.Ports.SerialPort serialPort;
        private System.Windows.Forms.Timer timerCSQ;
        private System.Windows.Forms.Timer timerT;
        private System.Windows.Forms.Timer timerRx;
    }
}
