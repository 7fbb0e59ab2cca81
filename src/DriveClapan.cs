/*
 * Dialog for a drive movement command. It shows a signed time and lets the arrow keys and the ↑/↓
 * buttons change it by 10 tenths (1 s) per step. It closes with OK on Return or the Да button,
 * leaving the result in Value. Steps are clamped to -1800..1800 tenths.
 */
using System.Windows.Forms;

namespace TTR_01
{
    // Диалоговая форма команды движения привода
    public partial class DriveClapan : Form
    {
        // Время движения привода в десятых долях секунды: + открыть, - закрыть
        internal int Value { get; set; }

        /// <summary>
        /// Value is taken as given; Up and Down step it by 1 s within -180..180 s.
        /// </summary>
        public DriveClapan(int value)
        {
            InitializeComponent();
            Value = value;
            lbParam.Text = Utils.ContTimpToString(Value);
        }

        // Кнопка вверх
        private void Up()
        {
            // Only the upper bound is checked here: 1795 becomes 1805 and is clamped to 1800,
            // while a start value below -1800 still just rises by 10.
            int val = Value + 10;

            if (val > 1800)
            {
                val = 1800;
            }

            Value = val;
            lbParam.Text = Utils.ContTimpToString(val);
        }

        // Кнопка вниз
        private void Down()
        {
            // Mirror of Up: -1795 becomes -1805 and is clamped to -1800.
            int val = Value - 10;

            if (val < -1800)
            {
                val = -1800;
            }

            Value = val;
            lbParam.Text = Utils.ContTimpToString(val);
        }

        // Клавиши управления
        private void DriveClapan_PreviewKeyDown(object sender, PreviewKeyDownEventArgs e)
        {
            switch (e.KeyCode)
            {
                case Keys.Left:
                case Keys.Right:
                case Keys.Up:
                case Keys.Down:
                case Keys.Return:
                {
                    // Marking these keys as input keys lets KeyDown see them instead of letting
                    // the form move focus between buttons or press the focused one.
                    e.IsInputKey = true;
                }
                break;
            }
        }

        // Клавиши управления
        private void DriveClapan_KeyDown(object sender, KeyEventArgs e)
        {
            switch (e.KeyCode)
            {
                case Keys.Return:
                {
                    // Return confirms with OK, also when the focus is on the Нет button.
                    DialogResult = DialogResult.OK;
                    Close();
                }
                break;

                case Keys.Up:
                case Keys.Right:
                {
                    Up();
                    // Handled stops the arrow from being processed further after the step.
                    e.Handled = true;
                }
                break;

                case Keys.Left:
                case Keys.Down:
                {
                    Down();
                    e.Handled = true;
                }
                break;
            }
        }

        // Кнопка вниз
        private void btDown_Click(object sender, System.EventArgs e)
        {
            Down();
        }

        // Кнопка вверх
        private void btUp_Click(object sender, System.EventArgs e)
        {
            Up();
        }
    }
}
