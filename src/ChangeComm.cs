/*
 * Lets the user step one communication setting up or down and see its text form: the Modbus
 * address (tag 40601) or the link speed (tag 40602). The tag passed to the constructor selects the
 * caption, the clamp range and the formatter. Up and Down change Value and then redraw the label
 * through ToText. Arrow keys and the arrow buttons both lead to Up and Down, and Return or the OK
 * button closes with DialogResult.OK.
 */
using System.Windows.Forms;

namespace TTR_01
{
    // Диалоговая форма для изменения параметров связи
    public partial class ChangeComm : Form
    {
        /// <summary>
        /// With no tag, ChangeTag stays 0 and no switch case matches, so Up and Down store Value
        /// unchanged and the label keeps its empty text.
        /// </summary>
        public ChangeComm()
        {
            InitializeComponent();
        }

        // Текущийе значения
        private int ChangeTag;
        /// <summary>
        /// The edited number is kept as the raw stored value, not as text. It is internal so other
        /// code in the assembly can read it after the dialog closes.
        /// </summary>
        internal int Value { get; set; }

        // Диалоговая форма для изменения параметров связи
        public ChangeComm(int tag, int value)
        {
            InitializeComponent();
            ChangeTag = tag;
            Value = value;

            switch(tag)
            {
                // Адрес в сети Modbus
                case 40601:
                    lbMessage.Text = "Адрес в сети Modbus";
                break;

                // Скорость связи
                case 40602: 
                    lbMessage.Text = "Скорость связи, кбит/с";
                break;
            }

            // The incoming value is shown without a range check and is clamped only once Up or
            // Down runs. For example, an address of 300 becomes 246 on the first Up.
            ToText(tag, value);
        }
        
        // Конвертация значения
        private void ToText(int tag, int value)
        {
            switch(tag)
            {
                // Адрес в сети Modbus
                case 40601:
                    lbParam.Text = Utils.CommModbusAddrToString(value);
                break;

                // Скорость связи
                case 40602:
                     lbParam.Text = Utils.CommUartSpeedToString(value);
                break;
            }
        }

        // Кнопка вверх
        private void Up()
        {
            int val = Value;

            // The address stays within 1..246: Up from 246 stays 246, and Down from 1 stays 1. The
            // speed is an index within 0..3 that moves the other way: Up decreases it toward 0 and
            // Down increases it toward 3.
            switch(ChangeTag)
            {
                // Адрес в сети Modbus
                case 40601:
                {
                    val++;

                    if(val > 246)
                    {
                        val = 246;
                    }
                }
                break;

                // Скорость связи
                case 40602: 
                {
                    val--;

                    if(val < 0)
                    {
                        val = 0;
                    }
                }
                break;
            }

            Value = val;
            ToText(ChangeTag, val);
        }

        // Кнопка вниз
        private void Down()
        {
            int val = Value;

            switch(ChangeTag)
            {
                // Адрес в сети Modbus
                case 40601:
                {
                    val--;

                    if(val < 1)
                    {
                        val = 1;
                    }
                }
                break;

                // Скорость связи
                case 40602: 
                {
                    val++;

                    if(val > 3)
                    {
                        val = 3;
                    }
                }
                break;
            }

            Value = val;
            ToText(ChangeTag, val);
        }

        // Клавиши управления
        private void ChangeComm_PreviewKeyDown(object sender, PreviewKeyDownEventArgs e)
        {
            switch (e.KeyCode)
            {
                case Keys.Left:
                case Keys.Right:
                case Keys.Up:
                case Keys.Down:
                case Keys.Return:
                {
                    // Marking the arrows and Return as input keys keeps the dialog from using them
                    // to move focus between buttons, so KeyDown receives them.
                    e.IsInputKey = true;
                }
                break;
            }
        }

        // Клавиши управления
        private void ChangeComm_KeyDown(object sender, KeyEventArgs e)
        {
            switch (e.KeyCode)
            {
                case Keys.Return:
                {
                    DialogResult = DialogResult.OK;
                    Close();
                }
                break;

                case Keys.Up:
                case Keys.Right:
                {
                    Up();
                    // Handled keeps the focused button's own KeyDown, which is wired to this same
                    // handler, from applying a second step for the same press.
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
            // The arrow buttons go through the same Up and Down as the keys, so clicks and key
            // presses share one set of limits.
            Down();
        } 

        // Кнопка вверх
        private void btUp_Click(object sender, System.EventArgs e)
        {
            Up();
        }
    }
}
