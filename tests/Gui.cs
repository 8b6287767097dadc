using System;
using System.Reflection;
using System.Threading;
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
}
