namespace TTR_01
{
    partial class DriveClapan
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            lbParam = new System.Windows.Forms.Label();
            lbMessage = new System.Windows.Forms.Label();
            btUp = new System.Windows.Forms.Button();
            btDown = new System.Windows.Forms.Button();
            btCancel = new System.Windows.Forms.Button();
            btOK = new System.Windows.Forms.Button();
            SuspendLayout();
            // 
            // lbParam
            //             
            lbParam.BackColor = System.Drawing.Color.WhiteSmoke;
            lbParam.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold);
            lbParam.ForeColor = System.Drawing.Color.Black;
            lbParam.Location = new System.Drawing.Point(78, 97);
            lbParam.Name = "lbParam";
            lbParam.Size = new System.Drawing.Size(93, 25);
            lbParam.TabIndex = 4;
            lbParam.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lbMessage
            // 
            lbMessage.Location = new System.Drawing.Point(46, 13);
            lbMessage.Name = "lbMessage";
            lbMessage.Size = new System.Drawing.Size(157, 69);
            lbMessage.TabIndex = 5;
            lbMessage.Text = "Время движения привода, сек\r\n(+ открыть, - закрыть)";
            lbMessage.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // btUp
            // 
            btUp.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 204);
            btUp.Location = new System.Drawing.Point(177, 97);
            btUp.Name = "btUp";
            btUp.Size = new System.Drawing.Size(28, 25);
            btUp.TabIndex = 3;
            btUp.Text = "↑";
            btUp.UseVisualStyleBackColor = true;
            btUp.PreviewKeyDown += DriveClapan_PreviewKeyDown;
            btUp.Click += btUp_Click;
            btUp.KeyDown += DriveClapan_KeyDown;
            // 
            // btDown
            // 
            btDown.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 204);
            btDown.Location = new System.Drawing.Point(44, 97);
            btDown.Name = "btDown";
            btDown.Size = new System.Drawing.Size(28, 25);
            btDown.TabIndex = 2;
            btDown.Text = "↓";
            btDown.UseVisualStyleBackColor = true;
            btDown.PreviewKeyDown += DriveClapan_PreviewKeyDown;
            btDown.Click += btDown_Click;
            btDown.KeyDown += DriveClapan_KeyDown;
            // 
            // btCancel
            // 
            btCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            btCancel.Location = new System.Drawing.Point(122, 158);
            btCancel.Name = "btCancel";
            btCancel.Size = new System.Drawing.Size(80, 23);
            btCancel.TabIndex = 0;
            btCancel.Text = "Нет";
            btCancel.UseVisualStyleBackColor = true;
            btCancel.PreviewKeyDown += DriveClapan_PreviewKeyDown;
            btCancel.KeyDown += DriveClapan_KeyDown;
            // 
            // btOK
            // 
            btOK.DialogResult = System.Windows.Forms.DialogResult.OK;
            btOK.Location = new System.Drawing.Point(46, 158);
            btOK.Name = "btOK";
            btOK.Size = new System.Drawing.Size(75, 23);
            btOK.TabIndex = 1;
            btOK.Text = "Да";
            btOK.UseVisualStyleBackColor = true;
            btOK.PreviewKeyDown += DriveClapan_PreviewKeyDown;
            btOK.KeyDown += DriveClapan_KeyDown;
            // 
            // DriveClapan
            // 
            AcceptButton = btOK;
            AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            BackColor = System.Drawing.Color.FromArgb(224, 224, 224);
            CancelButton = btCancel;
            ClientSize = new System.Drawing.Size(248, 193);
            Controls.Add(lbParam);
            Controls.Add(lbMessage);
            Controls.Add(btUp);
            Controls.Add(btDown);
            Controls.Add(btCancel);
            Controls.Add(btOK);
            ForeColor = System.Drawing.Color.Black;
            FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            KeyPreview = true;
            MaximizeBox = false;
            Name = "DriveClapan";
            ShowIcon = false;
            ShowInTaskbar = false;
            StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            Text = "Команда движения привода";
            PreviewKeyDown += DriveClapan_PreviewKeyDown;
            KeyDown += DriveClapan_KeyDown;
            ResumeLayout(false);
        }

        #endregion

        private System.Windows.Forms.Label lbParam;
        private System.Windows.Forms.Label lbMessage;
        private System.Windows.Forms.Button btUp;
        private System.Windows.Forms.Button btDown;
        private System.Windows.Forms.Button btCancel;
        private System.Windows.Forms.Button btOK;
    }
}
