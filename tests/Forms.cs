using System;
using System.Reflection;
using System.Runtime.ExceptionServices;
using System.Windows.Forms;
using Xunit;

// The forms share one display connection under Mono.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace ChauvenetLunar.Tests {
    /// <summary>
    /// Reaches the private controls and OK handlers of the program's dialogs.
    /// </summary>
    internal static class Forms {
        private const BindingFlags _private = BindingFlags.NonPublic | BindingFlags.Instance;

        public static T Get<T>(Form form, string name) {
            return (T)form.GetType().GetField(name, _private).GetValue(form);
        }

        public static void Type(Form form, string name, string text) {
            Get<TextBox>(form, name).Text = text;
        }

        /// <summary>
        /// An AlmanacForm in distance mode with the given distances in degrees and T0 6h 30m.
        /// </summary>
        public static AlmanacForm Almanac(params string[] degrees) {
            AlmanacForm form = new AlmanacForm();
            string[] boxes = { "moonT0RADegBox", "moonT1RADegBox", "moonT2RADegBox" };
            for (int i = 0; i < degrees.Length; i++) {
                Type(form, boxes[i], degrees[i]);
            }
            Type(form, "t0HourBox", "6");
            Type(form, "t0MinBox", "30");
            return form;
        }

        public static void Ok(Form form) {
            invoke(form, "okButton_Click", null, EventArgs.Empty);
        }

        /// <summary>
        /// Enter, by the key path that clicks the form's AcceptButton.
        /// </summary>
        public static bool Enter(Form form) {
            return (bool)invoke(form, "ProcessDialogKey", Keys.Enter);
        }

        private static object invoke(Form form, string name, params object[] args) {
            try {
                return form.GetType().GetMethod(name, _private).Invoke(form, args);
            } catch (TargetInvocationException e) {
                ExceptionDispatchInfo.Capture(e.InnerException).Throw();
                return null;
            }
        }
    }
}
