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

        public static void Ok(Form form) {
            try {
                form.GetType().GetMethod("okButton_Click", _private).Invoke(form, new object[] { null, EventArgs.Empty });
            } catch (TargetInvocationException e) {
                ExceptionDispatchInfo.Capture(e.InnerException).Throw();
            }
        }
    }
}
