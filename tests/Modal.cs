using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;

namespace mf2sf.Tests
{
    // Answers the modal windows that the program opens (the file dialog, the message box,
    // DialogMessage) from within their own message loop, as a user would.
    internal static class Modal
    {
        private static readonly List<Timer> pending = new List<Timer>();

        // Calls answer with the next modal window that opens on this thread.
        public static void Answer(Action<Form> answer)
        {
            When(() => Application.OpenForms.Cast<Form>().LastOrDefault(f => f.Modal && f.Visible), answer);
        }

        // Calls answer with the window that find returns, once it returns one, from within the
        // message loop of this thread.
        public static void When(Func<Form> find, Action<Form> answer)
        {
            var timer = new Timer { Interval = 50 };
            pending.Add(timer);
            timer.Tick += (s, e) =>
            {
                var form = find();
                if (form != null)
                {
                    timer.Dispose();
                    pending.Remove(timer);
                    answer(form);
                }
            };
            timer.Start();
        }

        // Picks files in the file dialog that 参照 opens, by typing their names and pressing Open;
        // then answers the next modal window, if any, with next.
        public static void Choose(Form1 form, string[] files, Action<Form> next = null)
        {
            Answer(dialog =>
            {
                var name = Controls(dialog).OfType<ComboBox>().First(c => c.DropDownStyle == ComboBoxStyle.DropDown);
                name.Text = string.Join(" ", files.Select(f => "\"" + f + "\""));
                ((Button)dialog.AcceptButton).PerformClick();
                if (next != null)
                {
                    Answer(next);
                }
            });
            form.Button_Ref_mF.PerformClick();
        }

        // Drops the answers that no window took, so that a failed test leaves none behind.
        public static void Forget()
        {
            pending.ForEach(t => t.Dispose());
            pending.Clear();
        }

        private static Control[] Controls(Control parent)
        {
            return parent.Controls.Cast<Control>().SelectMany(c => new[] { c }.Concat(Controls(c))).ToArray();
        }
    }
}
