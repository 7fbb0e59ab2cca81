/*
 * Dialog with two date-time pickers whose values callers read directly.
 */
using System.Windows.Forms;

namespace TTR_01
{
    public partial class TimeRangeForm : Form
    {
        public TimeRangeForm()
        {
            InitializeComponent();
        }
    }
}
