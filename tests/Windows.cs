using System;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Xunit;

// Form1 keeps its state in static fields.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace wordmemory.Tests
{
    /// <summary>
    /// Answers the windows that the game shows and that block until closed.
    /// </summary>
    static class Windows
    {
        /// <summary>
        /// Runs act and hands the first window it shows to answer, which must close it.
        /// </summary>
        public static void Answer(Action<Form> answer, Action act)
        {
            Timer poll = new Timer { Interval = 50 };
            poll.Tick += (s, e) =>
            {
                Form shown = Application.OpenForms.Cast<Form>().FirstOrDefault(f => f.Visible);
                if (shown != null)
                {
                    poll.Stop();
                    answer(shown);
                }
            };
            poll.Start();
            try { act(); }
            finally { poll.Dispose(); }
        }

        /// <summary>
        /// Runs act and closes the message box it shows; returns "caption: text", or null when none
        /// was shown.
        /// </summary>
        public static string Message(Action act)
        {
            string message = null;
            Answer(box =>
            {
                message = box.Text + ": " + box.GetType().GetField("msgbox_text", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(box);
                box.Close();
            }, act);
            return message;
        }
    }
}
