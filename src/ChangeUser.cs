using System.Text;
using System.Windows.Forms;

namespace TTR_01
{
    // Диалоговая форма для изменения текста идентификации
    public partial class ChangeUser : Form
    {
        public ChangeUser(string user)
        {
            InitializeComponent();
            tbUser.Text = user;
        }

        /// <summary>
        /// Exactly 48 bytes in code page 1251: the text padded with spaces, or cut if longer.
        /// </summary>
        internal byte[] UserBytes()
        {
            string s = tbUser.Text.PadRight(48).Substring(0, 48);
            return Encoding.GetEncoding(1251).GetBytes(s);
        }
    }
}
