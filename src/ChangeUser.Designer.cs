namespace TTR_01
{
    partial class ChangeUser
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
            lbMessage = new System.Windows.Forms.Label();
            tbUser = new System.Windows.Forms.TextBox();
            btCancel = new System.Windows.Forms.Button();
            btOK = new System.Windows.Forms.Button();
            SuspendLayout();
            // 
            // lbMessage
            // 
            lbMessage.AutoSize = true;
            lbMessage.Location = new System.Drawing.Point(16, 13);
            lbMessage.Name = "lbMessage";
            lbMessage.Size = new System.Drawing.Size(200, 13);
            lbMessage.TabIndex = 3;
            lbMessage.Text = "Текст идентификации, до 48 символов";
            // 
            // tbUser
            // 
            tbUser.BackColor = System.Drawing.Color.WhiteSmoke;
            tbUser.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold);
            tbUser.ForeColor = System.Drawing.Color.Black;
            tbUser.Location = new System.Drawing.Point(19, 32);
            tbUser.MaxLength = 48;
            tbUser.Multiline = true;
            tbUser.Name = "tbUser";
            tbUser.Size = new System.Drawing.Size(265, 95);
            tbUser.TabIndex = 0;
            // 
            // btCancel
            // 
            btCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            btCancel.Location = new System.Drawing.Point(152, 143);
            btCancel.Name = "btCancel";
            btCancel.Size = new System.Drawing.Size(80, 23);
            btCancel.TabIndex = 2;
            btCancel.Text = "Нет";
            btCancel.UseVisualStyleBackColor = true;
            // 
            // btOK
            // 
            btOK.DialogResult = System.Windows.Forms.DialogResult.OK;
            btOK.Location = new System.Drawing.Point(71, 143);
            btOK.Name = "btOK";
            btOK.Size = new System.Drawing.Size(75, 23);
            btOK.TabIndex = 1;
            btOK.Text = "Да";
            btOK.UseVisualStyleBackColor = true;
            // 
            // ChangeUser
            // 
            AcceptButton = btOK;
            AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            BackColor = System.Drawing.Color.FromArgb(224, 224, 224);
            CancelButton = btCancel;
            ClientSize = new System.Drawing.Size(303, 178);
            Controls.Add(lbMessage);
            Controls.Add(tbUser);
            Controls.Add(btCancel);
            Controls.Add(btOK);
            ForeColor = System.Drawing.Color.Black;
            FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            MaximizeBox = false;
            MinimizeBox = false;
            Name = "ChangeUser";
            ShowIcon = false;
            ShowInTaskbar = false;
            StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            Text = "Установить текст идентификации";
            ResumeLayout(false);
            PerformLayout();
        }

        #endregion

        private System.Windows.Forms.Label lbMessage;
        private System.Windows.Forms.TextBox tbUser;
        private System.Windows.Forms.Button btCancel;
        private System.Windows.Forms.Button btOK;
    }
}
