using System;
using System.Collections.Generic;
using System.Windows.Forms;

namespace PQA.Tests
{
    /// <summary>
    /// Answers the dialogs the program opens while a test runs, as a user would: the open-file
    /// dialog gets FileName, the range dialog (after Range) and message boxes get OK. Message
    /// texts are kept.
    /// </summary>
    internal sealed class Dialogs : IDisposable
    {
        public string FileName;
        /// <summary>Sets the range dialog's times before OK, when given.</summary>
        public Action<Form_chooseDataRange> Range;
        public readonly List<string> Messages = new List<string>();
        private readonly Timer timer = new Timer();

        public Dialogs()
        {
            timer.Interval = 100;
            timer.Tick += (s, e) => Answer();
            timer.Start();
        }

        private void Answer()
        {
            foreach (Form form in new List<Form>(ToList(Application.OpenForms)))
            {
                string type = form.GetType().Name;
                // Mono's file dialog makes thumbnails of its folder's pictures when it opens:
                // clicking before it is ready deadlocks it.
                if (type == "DialogForm" && FileName != null && Ui.Ready(form))
                {
                    Find<ComboBox>(form, c => c.DropDownStyle == ComboBoxStyle.DropDown).Text = FileName;
                    Find<Button>(form, b => b.Text.Contains("Open") || b.Text.Contains("Save")).PerformClick();
                    FileName = null;
                }
                else if (form is Form_chooseDataRange && Ui.Ready(form))
                {
                    Range?.Invoke((Form_chooseDataRange)form);
                    Ui.Field<Button>(form, "buttonOK").PerformClick();
                }
                else if (type.Contains("MessageBox"))
                {
                    Messages.Add(Ui.Field<string>(form, "msgbox_text"));
                    form.Close();
                }
            }
        }

        private static List<Form> ToList(FormCollection forms)
        {
            List<Form> list = new List<Form>();
            foreach (Form form in forms)
                list.Add(form);
            return list;
        }

        public static T Find<T>(Control parent, Predicate<T> match) where T : Control
        {
            foreach (Control child in parent.Controls)
            {
                T found = child as T;
                if (found != null && match(found))
                    return found;
                found = Find(child, match);
                if (found != null)
                    return found;
            }
            return null;
        }

        public void Dispose()
        {
            timer.Stop();
            timer.Dispose();
        }
    }
}
