using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using PluginInterface;
using Xunit;

namespace Sto_Order_Sent.Tests {
    // Answers the modal windows a job opens, in order, as a user would: each step waits until the window on top
    // is the one it expects, then acts on it (clicks, types, closes).
    public class Step {
        public string Name;
        public Func<Form, bool> When;
        public Action<Form> Act;
    }

    public static class Ui {
        public static List<string> Messages = new List<string>();

        // A window of type T on top (and, if given, in the state `ready`), then `act` on it.
        public static Step On<T>(Action<T> act, Func<T, bool> ready = null) where T : Form {
            // ready lets a step wait for a window that is on top but not yet filled.
            return new Step { Name = typeof(T).Name, When = f => f is T && (ready == null || ready((T)f)), Act = f => act((T)f) };
        }

        // A message box on top: its text is kept in Messages and it is answered with `answer`.
        public static Step Message(DialogResult answer = DialogResult.OK) {
            return new Step {
                Name = "MessageBox",
                When = f => f.GetType().Name == "MessageBoxForm",
                Act = f => {
                    FieldInfo text = f.GetType().GetField("msgbox_text", BindingFlags.NonPublic | BindingFlags.Instance);
                    // Falls back to the form's Text when the box has no msgbox_text field.
                    Messages.Add(text != null ? (string)text.GetValue(f) : f.Text);
                    // Setting DialogResult closes the modal box with that answer.
                    f.DialogResult = answer;
                }
            };
        }

        // Starts the job and answers the windows; fails when a step never comes (closing what is left open).
        public static void Run(Action start, params Step[] steps) {
            // Messages is static, so it is cleared to hold only this run's boxes.
            Messages.Clear();
            int next = 0;
            DateTime last = DateTime.Now;
            string stuck = null;
            bool acting = false;
            // A Windows Forms timer ticks on the UI thread, so steps run only while start is
            // pumping messages, e.g. inside a modal window it opened.
            Timer timer = new Timer { Interval = 50 };
            timer.Tick += (s, e) => {
                if (acting) return;
                // The top window is the last visible open form, skipping the loading form so steps
                // see the window underneath.
                Form top = Application.OpenForms.Cast<Form>().LastOrDefault(f => f.Visible && !(f is FLoadingForm));
                if (next < steps.Length && top != null && steps[next].When(top)) {
                    last = DateTime.Now;
                    Step step = steps[next++];
                    // Acts after this tick returns: Mono fires no tick while one runs, and acting may open a modal window.
                    acting = true;
                    top.BeginInvoke(new Action(() => { acting = false; step.Act(top); }));
                    return;
                }
                if ((DateTime.Now - last).TotalSeconds > 90) {
                    // A window the driver cannot reach (not among the open forms) would hang the whole run.
                    Console.WriteLine("Ui.Run stuck: " + stuck);
                    Environment.Exit(3);
                }
                // After 30 s without a step, each tick cancels and closes the window on top so the
                // job can unwind. The first reason is kept for the failure message.
                if ((DateTime.Now - last).TotalSeconds > 30 && top != null) {
                    stuck = stuck ?? (next < steps.Length ? steps[next].Name : "end") + " never came; on top: " + top.GetType().Name + " " + string.Join(" | ", Messages);
                    top.DialogResult = DialogResult.Cancel;
                    top.Close();
                }
            };
            timer.Start();
            try {
                start();
            } finally {
                timer.Stop();
                timer.Dispose();
            }
            // Both a stuck step and steps left over fail only after start has returned.
            Assert.True(stuck == null, stuck);
            Assert.True(next == steps.Length, "step " + (next < steps.Length ? steps[next].Name : "") + " did not happen; messages: " + string.Join(" | ", Messages));
        }
    }
}
