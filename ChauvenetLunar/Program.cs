using System;
using System.Windows.Forms;

namespace ChauvenetLunar {
    static class Program {
        /// <summary>
        /// The main entry point for the application.
        /// </summary>
        [STAThread]
        static void Main() {
            // A dialog whose OK handler throws shows the message and stays open; unhandled, the
            // exception would take every window down under Mono.
            Application.ThreadException += (sender, e) => MessageBox.Show(e.Exception.Message);
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);
            Application.Run(new Form1());
        }
    }
}
