using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace Tests
{
    /// <summary>Drives the programs' forms as their own message loop would, on a thread of their own.</summary>
    static class Ui
    {
        const BindingFlags Any = BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public;
        static readonly List<System.Windows.Forms.Timer> answering = new List<System.Windows.Forms.Timer>();

        /// <summary>Runs a test body on a new thread, so forms, timers and Application.Exit stay with it.</summary>
        public static void Run(Action body)
        {
            Exception failure = null;
            Thread t = new Thread(() =>
            {
                try { body(); }
                catch (Exception ex) { failure = ex; }
                // Mono fires a dead thread's timers from other threads' loops: stop them with it.
                answering.ForEach(a => a.Dispose());
                answering.Clear();
            });
            t.SetApartmentState(ApartmentState.STA);
            t.Start();
            t.Join();
            if (failure != null)
                throw new Exception(failure.Message, failure);
        }

        public static object Call(object o, string method, params object[] args)
        {
            try { return o.GetType().GetMethod(method, Any).Invoke(o, args); }
            catch (TargetInvocationException ex) { throw ex.InnerException; }
        }

        public static T Get<T>(object o, string field)
        {
            return (T)o.GetType().GetField(field, Any).GetValue(o);
        }

        /// <summary>Handles window messages until the condition holds; false after the time-out.</summary>
        public static bool Pump(Func<bool> until, int ms = 15000)
        {
            DateTime end = DateTime.Now.AddMilliseconds(ms);
            while (!until())
            {
                if (DateTime.Now > end) return false;
                Application.DoEvents();
                Thread.Sleep(10);
            }
            return true;
        }

        /// <summary>
        /// Answers the next dialogs that open on this thread, one button a dialog in the order
        /// given, and collects their captions and control texts into the list it returns.
        /// </summary>
        public static List<string> Answer(params string[] buttons)
        {
            List<string> seen = new List<string>();
            Queue<string> next = new Queue<string>(buttons);
            List<Form> known = Application.OpenForms.Cast<Form>().ToList();
            System.Windows.Forms.Timer timer = new System.Windows.Forms.Timer { Interval = 100 };
            timer.Tick += (s, e) =>
            {
                string button = next.Peek();
                Form box = Application.OpenForms.Cast<Form>().LastOrDefault(f => f.Visible && !f.InvokeRequired && !known.Contains(f) && Click(f, button) != null);
                if (box == null) return;
                known.Add(box);
                seen.Add(box.Text);
                foreach (Control c in All(box)) seen.Add(c.Text);
                next.Dequeue();
                if (next.Count == 0) timer.Stop();
                Click(box, button).PerformClick();
            };
            answering.Add(timer);
            timer.Start();
            return seen;
        }

        static Button Click(Form box, string button)
        {
            return All(box).OfType<Button>().FirstOrDefault(b => b.Text.Replace("&", "") == button);
        }

        static IEnumerable<Control> All(Control parent)
        {
            foreach (Control c in parent.Controls)
            {
                yield return c;
                foreach (Control d in All(c)) yield return d;
            }
        }
    }
}
