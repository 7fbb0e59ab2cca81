/*
 * Modal dialog for stepping an hour value up or down. The hour sits in Value above the low 8 bits.
 * Arrow keys, Return and the two arrow buttons all lead to Up or Down, which rewrite Value and
 * refresh lbParam through Utils.WeekDataToString. The caller reads Value after an OK result.
 */
using System;
using System.Windows.Forms;

namespace TTR_01
{
    public partial class ChangeWeek : Form
    {
        internal int Value { get; set; }
        public ChangeWeek()
        {
            InitializeComponent();
        }

        /// <summary>
        /// The parameterless constructor leaves Value at 0 and keeps the designer's "not supported"
        /// message; this one loads the value and shows it.
        /// </summary>
        public ChangeWeek(int value)
        {
            InitializeComponent();

            Value = value;
            lbMessage.Text = "Время изменения состояния";
            lbParam.Text = Utils.WeekDataToString(value);
        }

        /// <summary>
        /// The low 8 bits are cleared, not kept. For example, Value 0x0A1E gives hour 10, which
        /// steps to 11, so Value becomes 0x0B00. The hour stops at 24.
        /// </summary>
        private void Up()
        {
            int hour = Value >> 8;
            hour++;
            if (hour > 23) { hour = 24; }
            Value = hour << 8;
            lbParam.Text = Utils.WeekDataToString(Value);
        }

        /// <summary>
        /// The hour stops at 0, so Value never goes negative.
        /// </summary>
        private void Down()
        {
            int hour = Value >> 8;
            hour--;
            if (hour < 0) { hour = 0; }
            Value = hour << 8;
            lbParam.Text = Utils.WeekDataToString(Value);
        }

        /// <summary>
        /// Marking these keys as input keys keeps the focused button from using them to move focus,
        /// so Change_KeyDown receives them.
        /// </summary>
        private void Change_PreviewKeyDown(object sender, PreviewKeyDownEventArgs e)
        {
            switch (e.KeyCode)
            {
                case Keys.Return:
                case Keys.Left:
                case Keys.Up:
                case Keys.Right:
                case Keys.Down:
                    e.IsInputKey = true;
                    break;
            }
        }

        private void Change_KeyDown(object sender, KeyEventArgs e)
        {
            switch (e.KeyCode)
            {
                case Keys.Return:
                    DialogResult = DialogResult.OK;
                    Close();
                    break;

                case Keys.Right:
                case Keys.Up:
                    Up();
                    e.Handled = true;
                    break;

                case Keys.Left:
                case Keys.Down:
                    Down();
                    e.Handled = true;
                    break;
            }
        }

        private void btDown_Click(object sender, EventArgs e)
        {
            Down();
        }

        private void btUp_Click(object sender, EventArgs e)
        {
            Up();
        }
    }
}
