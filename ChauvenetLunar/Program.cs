using System;
using System.Windows.Forms;

namespace ChauvenetLunar {
    static class Program {
        /// <summary>
        /// The main entry point for the application.
        /// </summary>
        [STAThread]
        static void Main() {
            // A form whose OK (or Clear) handler throws, clicked or by Enter (see
            // ProcessDialogKey), shows the message and stays open; unhandled, the exception would
            // take every window down under Mono.
            Application.ThreadException += (sender, e) => MessageBox.Show(e.Exception.Message);
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);
            Application.Run(new Form1());
        }

        /// <summary>
        /// Runs a form's base ProcessDialogKey. Enter clicks the AcceptButton from there, where
        /// Mono hands no exception to ThreadException, so it is handed on here and the key counts
        /// as processed.
        /// </summary>
        internal static bool ProcessDialogKey(Func<bool> processBase) {
            try {
                return processBase();
            } catch (Exception e) {
                Application.OnThreadException(e);
                return true;
            }
        }
    }
}
