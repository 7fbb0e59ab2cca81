/*
 * Starts the Windows Forms application on an STA thread with visual styles and GDI text rendering,
 * running MainForm until it closes.
 */
using System;
using System.Windows.Forms;


namespace TTR_01 {
    static class Program {
        /// <summary>
        /// Главная точка входа для приложения.
        /// </summary>
        [STAThread]
        static void Main() {
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);
            Application.Run(new MainForm());
        }
    }
}
