/*
 * Edits one pump setting, chosen by a tag from 41301 to 41308, by stepping it between per-tag
 * limits and showing the result through a formatter. For the given tag, the constructor sets the
 * caption, ValMin, ValMax, ValStep and ValDef and replaces an out-of-range starting value. Up and
 * Down then use those fields to move Value by one step and clamp it. Tags 41307 and 41308 also
 * accept 0 below their minimum as a separate value reached from ValMin. Keys and the arrow buttons
 * drive Up and Down, and Return or OK closes with DialogResult.OK.
 */
using System.Windows.Forms;

namespace TTR_01
{
    // Диалоговая форма для изменения параметров насосов
    public partial class ChangePump : Form
    {
        /// <summary>
        /// With no tag, the limits and step stay 0, so Up and Down leave Value as it is and ToText
        /// changes nothing.
        /// </summary>
        public ChangePump()
        {
            InitializeComponent();
        }

        // Текущийе значения
        private int ChangeTag;
        internal int Value { get; set; }
        /// <summary>
        /// Limits, step and fallback for the current tag. Only the tagged constructor sets them,
        /// and Up and Down read them on every press.
        /// </summary>
        private int ValMin;
        private int ValMax;
        private int ValDef;
        private int ValStep;

        // Диалоговая форма для изменения параметров насосов
        public ChangePump(int tag, int value)
        {
            InitializeComponent();
            ChangeTag = tag;

            switch(tag) 
            {
                // Тип управления насосами
                case 41301: 
                    lbMessage.Text = "Тип управления насосами";
                    ValMin = 0;
                    ValMax = 4;
                    ValStep = 1;
                    ValDef = 0;

                    // A starting value outside ValMin..ValMax, such as 5 for this tag, is replaced
                    // by ValDef 0.
                    if((value < ValMin) || (value > ValMax)) 
                    {
                        value = ValDef;
                    }
                break;

                // Режим управления насосами
                case 41302:
                    lbMessage.Text = "Режим управления насосами";
                    ValMin = 0;
                    ValMax = 1;
                    ValStep = 1;
                    ValDef = 0;

                    if((value < ValMin) || (value > ValMax)) 
                    {
                        value = ValDef;
                    }
                break;

                // Сигнал датчика Д5
                case 41303:
                    lbMessage.Text = "Сигнал датчика Д5\r\n0 - на замыкание, 1 - на размыкание";
                    ValMin = 0;
                    ValMax = 1;
                    ValStep = 1;
                    ValDef = 0;

                    if((value < ValMin) || (value > ValMax)) 
                    {
                        value = ValDef;
                    }
                break;

                // Сигнал датчика Д6
                case 41304:
                    lbMessage.Text = "Сигнал датчика Д6\r\n0 - на замыкание, 1 - на размыкание";
                    ValMin = 0;
                    ValMax = 1;
                    ValStep = 1;
                    ValDef = 0;
                    
                    if((value < ValMin) || (value > ValMax)) 
                    {
                        value = ValDef;
                    }
                break;

                // Режим АВР
                case 41305:
                    lbMessage.Text = "Режим АВР";
                    ValMin = 0;
                    ValMax = 1;
                    ValStep = 1;
                    ValDef = 0;

                    if((value < ValMin) || (value > ValMax)) 
                    {
                        value = ValDef;
                    }
                break;

                // Время задержки включения насоса
                case 41306:
                    lbMessage.Text = "Время задержки включения насоса, сек";
                    ValMin = 0;
                    ValMax = 600;
                    ValStep = 10;
                    ValDef = 10;

                    // The delay steps by 10 within 0..600. An out-of-range start such as 700
                    // becomes 10.
                    if((value < ValMin) || (value > ValMax)) 
                    {
                        value = ValDef;
                    }
                break;

                // Период ограничения работы насоса
                case 41307:
                    lbMessage.Text = "Период ограничения работы насоса, мин";
                    ValMin = 600;
                    ValMax = 36000;
                    ValStep = 600;
                    ValDef = 0;

                    // Here ValDef 0 lies below ValMin, and a starting 0 is kept as it is. So 0 and
                    // 600..36000 survive, while anything else, for example 300, becomes 0.
                    if((value < ValMin) || (value > ValMax)) 
                    {
                        if(value != 0) 
                        {
                            value = ValDef;
                        }
                    }
                break;

                // Время перезапуска
                case 41308:
                    lbMessage.Text = "Время перезапуска, час";
                    ValMin = 1;
                    ValMax = 24;
                    ValStep = 1;
                    ValDef = 1;

                    if((value < ValMin) || (value > ValMax)) 
                    {
                        // The same rule applies here: 0 and 1..24 are kept, and 30 becomes ValDef
                        // 1.
                        if(value != 0) 
                        {
                            value = ValDef;
                        }
                    }
                break;
            }

            // Value is stored only after validation, so the label and later steps start from the
            // corrected number.
            Value = value;
            ToText(tag, value);
        }

        // Конвертация значения в строку
        private void ToText(int tag, int value)
        {
            // Picks the formatter by tag. Both sensor tags share one formatter, and an unknown tag
            // leaves the label unchanged.
            switch(tag) 
            {
                // Тип управления насосами
                case 41301: 
                    lbParam.Text = Utils.PumpTypeToString(value);
                break;

                // Режим управления насосами
                case 41302:
                    lbParam.Text = Utils.PumpModeToString(value);   
                break;   

                // Сигнал датчика Д5
                case 41303:
                    lbParam.Text = Utils.PumpInDxToString(value);   
                break;   

                // Сигнал датчика Д6
                case 41304:
                    lbParam.Text = Utils.PumpInDxToString(value);  
                break;

                // Режим АВР
                case 41305:
                    lbParam.Text = Utils.PumpAvrpToString(value);
                break;

                // Время задержки включения насоса
                case 41306:
                    lbParam.Text = Utils.PumpTdelToString(value);
                break;

                // Период ограничения работы насоса
                case 41307:
                     lbParam.Text = Utils.PumpTlimToString(value);
                break;

                // Время перезапуска
                case 41308:
                    lbParam.Text = Utils.PumpTrstToString(value);
                break;
            }
        }

        // Увеличить
        private void Up()
        {
            int val = Value;
            // The step is added first and the result is clamped afterward. With the delay at 595,
            // 595+10 = 605 is cut to 600. Values are not snapped to multiples of ValStep, so 5
            // goes to 15.
            val += ValStep;

            switch(ChangeTag)
            {
                // Тип управления насосами, режим управления насосами, сигнал датчика Д5,
                // сигнал датчика Д6, режим АВР, время задержки включения насоса
                case 41301: 
                case 41302:
                case 41303:
                case 41304:
                case 41305:
                case 41306:
                {
                    if(val > ValMax) 
                    {
                        val = ValMax;
                    }
                }
                break;

                // Период ограничения работы насоса, время перезапуска
                case 41307:
                case 41308:
                {
                    // Stepping up from the special 0 gives 600 or 1, which is already inside the
                    // range. This floor check catches any other value left below ValMin.
                    if(val < ValMin) 
                    {
                        val = ValMin;
                    }

                    if(val > ValMax) 
                    {
                        val = ValMax;
                    }
                }
                break;
            }
            
            Value = val;
            ToText(ChangeTag, val);
        }

        // Уменьшить
        private void Down()
        {
            int val = Value;
            val -= ValStep;

            switch(ChangeTag)
            {
                // Тип управления насосами, режим управления насосами, сигнал датчика Д5,
                // сигнал датчика Д6, режим АВР
                case 41301:
                case 41302:
                case 41303:
                case 41304:
                case 41305:
                {
                    // Down clamps only at the bottom, because subtracting cannot push a value that
                    // is already in range above ValMax.
                    if(val < ValMin) 
                    {
                        val = ValMin;
                    }
                }
                break;

                // Время задержки включения насоса
                case 41306:
                {
                    if(val < ValMin) 
                    {
                        val = ValMin;
                    }
                }
                break;

                // Период ограничения работы насоса, время перезапуска
                case 41307:
                case 41308:
                {
                    if(val < ValMin)
                    {
                        // Falling below ValMin drops to 0 instead of ValMin: the period goes 1200
                        // → 600 → 0, and the restart time goes 1 → 0. From 0, another Down gives
                        // -600 or -1, which is also reset to 0.
                        val = 0;
                    }
                }
                break;
            }

            Value = val;
            ToText(ChangeTag, val);
        }

        // Клавиши управления
        private void ChangePump_PreviewKeyDown(object sender, PreviewKeyDownEventArgs e)
        {
            switch (e.KeyCode)
            {
                case Keys.Left:
                case Keys.Right:
                case Keys.Up:
                case Keys.Down:
                case Keys.Return:
                {
                    // Treating the arrows and Return as input keys stops the dialog from using
                    // them to move focus between buttons, so KeyDown sees them.
                    e.IsInputKey = true;
                }
                break;
            }
        }

        // Клавиши управления
        private void ChangePump_KeyDown(object sender, KeyEventArgs e)
        {
            switch (e.KeyCode)
            {
                case Keys.Return:
                {
                    // Return confirms with OK whichever button has focus, because the form sees
                    // the key first through KeyPreview.
                    DialogResult = DialogResult.OK;
                    Close();
                }
                break;

                case Keys.Right:
                case Keys.Up:
                {
                    Up();
                    // Handled keeps the focused button's own KeyDown, which is wired to this same
                    // handler, from applying a second step.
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
            // Clicks on the arrow buttons go through the same Up and Down as the keys, so both
            // share the per-tag clamping.
            Down();
        } 

        // Кнопка вверх
        private void btUp_Click(object sender, System.EventArgs e)
        {
            Up();
        }
    }
}
