/*
 * Clicking the control or its signal indicator opens a modal modem dialog for the main form's
 * port, seeded with the remembered phone number and state. Afterwards it stores what the dialog
 * returns, colours the indicator by state, shows the signal level and, in the BIN state, sets the
 * port back to 9600 baud.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace TTR_01
{
    public class ModemControl : UserControl
    {
         #region Components

        private System.ComponentModel.IContainer components = null;
        private CSQControl csqCtrl;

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
            this.csqCtrl = new TTR_01.CSQControl();
            this.SuspendLayout();
            // 
            // csqCtrl
            // 
            this.csqCtrl.Location = new System.Drawing.Point(0, 0);
            this.csqCtrl.Name = "csqCtrl";
            this.csqCtrl.Size = new System.Drawing.Size(26, 26);
            this.csqCtrl.TabIndex = 0;
            this.csqCtrl.Click += new System.EventHandler(this.ModemControl_Click);
            // 
            // ModemControl
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.csqCtrl);
            this.Name = "ModemControl";
            this.Size = new System.Drawing.Size(28, 28);
            this.Click += new System.EventHandler(this.ModemControl_Click);
            this.ResumeLayout(false);

        }
        #endregion


        /// <summary>
        /// Конструктор
        /// </summary>
        public ModemControl()
        {
            InitializeComponent();
        }
        public string PhoneNumber { get; set; }
        /// <summary>
        /// State returned by the last dialog, passed into the next one and read by IsModemStateBin.
        /// </summary>
        private ModemForm.ModemState MState;

        private void ModemControl_Click(Object sender, EventArgs e)
        {
            // The cast requires the hosting form to be a MainForm.
            string PortName = ((MainForm)ParentForm).GetPortName();
            ModemForm mf = new ModemForm(PortName, PhoneNumber, MState);      //Создает окно модема
            mf.ShowDialog();     //Открывает окно модема
            PhoneNumber = mf.GetNumSIM();     //Запоминает номер
            MState = mf.GetMState();      //Запоминает состояние модема
            // Only OFF and BIN have their own colours, and every other state shows grey.
            switch (MState)
            {
                case ModemForm.ModemState.OFF:                     //Модем не в бинарном режиме, выключен
                    csqCtrl.BackColor = Color.Tomato;    //Красный цвет
                    break;
                case ModemForm.ModemState.BIN:                     //Модем в бинарном режиме
                    csqCtrl.BackColor = Color.LightGreen;   //Зеленый цвет
                    ((MainForm)ParentForm).SetBaudRateAndWait(9600, 10);        //Возврат скорости 9600
                    break;
                default:                                                //Модем не в бинарном режиме, но включен
                    csqCtrl.BackColor = Color.FromArgb(224, 224, 224); //Серый цвет
                    break;
            }
            csqCtrl.CSQValue = mf.GetCSQValue();   //Уровень сигнала
            // The results are read before this call because ShowDialog leaves the form undisposed.
            mf.Dispose();
        }

        public bool IsModemStateBin() => (MState == ModemForm.ModemState.BIN);
    }
}
