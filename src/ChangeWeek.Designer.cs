namespace TTR_01
{
    partial class ChangeWeek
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
            this.lbParam = new System.Windows.Forms.Label();
            this.lbMessage = new System.Windows.Forms.Label();
            this.btUp = new System.Windows.Forms.Button();
            this.btDown = new System.Windows.Forms.Button();
            this.btCancel = new System.Windows.Forms.Button();
            this.btOK = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // lbParam
            // 
            this.lbParam.BackColor = System.Drawing.Color.WhiteSmoke;
            this.lbParam.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold);
            this.lbParam.ForeColor = System.Drawing.Color.Black;
            this.lbParam.Location = new System.Drawing.Point(79, 93);
            this.lbParam.Name = "lbParam";
            this.lbParam.Size = new System.Drawing.Size(93, 25);
            this.lbParam.TabIndex = 4;
            this.lbParam.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lbMessage
            // 
            this.lbMessage.Location = new System.Drawing.Point(47, 9);
            this.lbMessage.Name = "lbMessage";
            this.lbMessage.Size = new System.Drawing.Size(157, 69);
            this.lbMessage.TabIndex = 5;
            this.lbMessage.Text = "Не поддерживается";
            this.lbMessage.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // btUp
            // 
            this.btUp.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.btUp.Location = new System.Drawing.Point(178, 93);
            this.btUp.Name = "btUp";
            this.btUp.Size = new System.Drawing.Size(28, 25);
            this.btUp.TabIndex = 3;
            this.btUp.Text = "↑";
            this.btUp.UseVisualStyleBackColor = true;
            this.btUp.PreviewKeyDown += new System.Windows.Forms.PreviewKeyDownEventHandler(this.Change_PreviewKeyDown);
            this.btUp.Click += new System.EventHandler(this.btUp_Click);
            this.btUp.KeyDown += new System.Windows.Forms.KeyEventHandler(this.Change_KeyDown);
            // 
            // btDown
            // 
            this.btDown.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.btDown.Location = new System.Drawing.Point(45, 93);
            this.btDown.Name = "btDown";
            this.btDown.Size = new System.Drawing.Size(28, 25);
            this.btDown.TabIndex = 2;
            this.btDown.Text = "↓";
            this.btDown.UseVisualStyleBackColor = true;
            this.btDown.PreviewKeyDown += new System.Windows.Forms.PreviewKeyDownEventHandler(this.Change_PreviewKeyDown);
            this.btDown.Click += new System.EventHandler(this.btDown_Click);
            this.btDown.KeyDown += new System.Windows.Forms.KeyEventHandler(this.Change_KeyDown);
            // 
            // btCancel
            // 
            this.btCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btCancel.Location = new System.Drawing.Point(123, 154);
            this.btCancel.Name = "btCancel";
            this.btCancel.Size = new System.Drawing.Size(80, 23);
            this.btCancel.TabIndex = 0;
            this.btCancel.Text = "Нет";
            this.btCancel.UseVisualStyleBackColor = true;
            this.btCancel.PreviewKeyDown += new System.Windows.Forms.PreviewKeyDownEventHandler(this.Change_PreviewKeyDown);
            this.btCancel.KeyDown += new System.Windows.Forms.KeyEventHandler(this.Change_KeyDown);
            // 
            // btOK
            // 
            this.btOK.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.btOK.Location = new System.Drawing.Point(47, 154);
            this.btOK.Name = "btOK";
            this.btOK.Size = new System.Drawing.Size(75, 23);
            this.btOK.TabIndex = 1;
            this.btOK.Text = "Да";
            this.btOK.UseVisualStyleBackColor = true;
            this.btOK.PreviewKeyDown += new System.Windows.Forms.PreviewKeyDownEventHandler(this.Change_PreviewKeyDown);
            this.btOK.KeyDown += new System.Windows.Forms.KeyEventHandler(this.Change_KeyDown);
            // 
            // ChangeWeek
            // 
            this.AcceptButton = this.btOK;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            this.CancelButton = this.btCancel;
            this.ClientSize = new System.Drawing.Size(251, 198);
            this.Controls.Add(this.lbParam);
            this.Controls.Add(this.lbMessage);
            this.Controls.Add(this.btUp);
            this.Controls.Add(this.btDown);
            this.Controls.Add(this.btCancel);
            this.Controls.Add(this.btOK);
            this.ForeColor = System.Drawing.Color.Black;
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.KeyPreview = true;
            this.MaximizeBox = false;
            this.Name = "ChangeWeek";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Установить время перехода";
            this.PreviewKeyDown += new System.Windows.Forms.PreviewKeyDownEventHandler(this.Change_PreviewKeyDown);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.Change_KeyDown);
            this.ResumeLayout(false);
        }

        private System.Windows.Forms.Label lbParam;
        private System.Windows.Forms.Label lbMessage;
        private System.Windows.Forms.Button btUp;
        private System.Windows.Forms.Button btDown;
        private System.Windows.Forms.Button btCancel;
        private System.Windows.Forms.Button btOK;
    }
}
