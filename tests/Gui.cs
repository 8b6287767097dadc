using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using TelvoZo.Fensanor.Präsentation;

namespace TelvoZo.Fensanor.Tests
{
    /// <summary>
    /// Runs test code on one STA thread, as the program does, and reaches the GUI's private members.
    /// The test command starts on a fresh profile (XDG_DATA_HOME), inside the trial.
    /// </summary>
    static class Gui
    {
        public static void Run(Action action)
        {
            Exception error = null;
            Thread thread = new Thread(() => { try { action(); } catch (Exception ex) { error = ex; } });
            thread.SetApartmentState(ApartmentState.STA);
            thread.IsBackground = true;
            thread.Start();
            // A message box left open by a failing path would block the run: fail instead.
            if (!thread.Join(TimeSpan.FromSeconds(60)))
                throw new TimeoutException("GUI code did not return (a message box left open?)");
            if (error != null)
                throw new Exception(error.Message, error);
        }

        /// <summary>
        /// A new main window. The program makes one per process; its static flag that the tree is
        /// built would otherwise carry over from the window of an earlier test.
        /// </summary>
        public static GUI New()
        {
            typeof(GUI).GetField("flagTreeInitialisiert", BindingFlags.Static | BindingFlags.NonPublic).SetValue(null, false);
            return new GUI();
        }

        public static object Call(object target, string method, params object[] args)
        {
            MethodInfo m = target.GetType().GetMethod(method, BindingFlags.Instance | BindingFlags.Static | BindingFlags.Public | BindingFlags.NonPublic);
            try { return m.Invoke(target, args); }
            catch (TargetInvocationException ex) { throw ex.InnerException; }
        }

        public static T Field<T>(object target, string name)
        {
            return (T)target.GetType().GetField(name, BindingFlags.Instance | BindingFlags.Static | BindingFlags.Public | BindingFlags.NonPublic).GetValue(target);
        }
    }

    /// <summary>
    /// Answers Mono's modal dialogs from a timer on the GUI thread: a file dialog gets Datei typed in and
    /// is confirmed; a message box is answered with Knopf (else its last button) and its text is kept.
    /// </summary>
    sealed class Dialoge : IDisposable
    {
        public string Datei;
        public string Knopf = "OK";
        public int Dateidialoge;
        readonly List<string> meldungen = new List<string>();
        readonly System.Windows.Forms.Timer timer = new System.Windows.Forms.Timer { Interval = 100 };

        public Dialoge()
        {
            timer.Tick += (s, a) =>
            {
                foreach (Form form in Application.OpenForms.Cast<Form>().ToArray())
                {
                    string art = form.GetType().FullName;
                    if (art == "System.Windows.Forms.CommonDialog+DialogForm")
                    {
                        Dateidialoge++;
                        form.Controls.OfType<ComboBox>().First(c => c.GetType() == typeof(ComboBox) && c.DropDownStyle == ComboBoxStyle.DropDown).Text = Datei;
                        form.Controls.OfType<Button>().First(b => b.Text == "Save" || b.Text == "Open").PerformClick();
                    }
                    else if (art == "System.Windows.Forms.MessageBox+MessageBoxForm")
                    {
                        meldungen.Add((string)form.GetType().GetField("msgbox_text", BindingFlags.Instance | BindingFlags.NonPublic).GetValue(form));
                        Button[] knöpfe = form.Controls.OfType<Button>().ToArray();
                        (knöpfe.FirstOrDefault(b => b.Text == Knopf) ?? knöpfe.Last()).PerformClick();
                    }
                }
            };
            timer.Start();
        }

        public string[] Abholen()
        {
            string[] abgeholt = meldungen.ToArray();
            meldungen.Clear();
            return abgeholt;
        }

        public void Dispose()
        {
            timer.Stop();
            timer.Dispose();
        }
    }
}
