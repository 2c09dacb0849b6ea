using System;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Mono.Data.Sqlite;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace renmeNex.Tests
{
    /// <summary>Each test starts from a fresh copy of the seeded database, in the program's regional settings.</summary>
    public abstract class TestDb : IDisposable
    {
        static readonly string Dir;

        // the test host's base directory lacks the closing separator that the program's paths expect
        static TestDb()
        {
            const BindingFlags flags = BindingFlags.NonPublic | BindingFlags.Instance;
            object setup = typeof(AppDomain).GetProperty("SetupInformationNoCopy", flags).GetValue(AppDomain.CurrentDomain);
            FieldInfo appBase = setup.GetType().GetField("application_base", flags);
            // Trimming before appending leaves exactly one closing separator.
            appBase.SetValue(setup, appBase.GetValue(setup).ToString().TrimEnd('/') + "/");
            Dir = AppDomain.CurrentDomain.BaseDirectory + "Data/";
        }

        protected TestDb()
        {
            // Overwrites the previous test's copy.
            File.Copy(Dir + "seed.sdf", Dir + "renmeNex.sdf", true);
            cSystemLib.change_regional_setting();
        }

        /// <summary>
        /// Shared by every test, which relies on the assembly running its tests one at a time.
        /// </summary>
        static Exception Failure;

        public virtual void Dispose()
        {
            Exception failure = Failure;
            Failure = null;
            // Timers that never fired are stopped so they cannot answer a form of a later test.
            foreach (Timer t in Pending) t.Dispose();
            Pending.Clear();
            // Copied first, since disposing a form removes it from OpenForms while it is being
            // enumerated.
            foreach (Form f in Application.OpenForms.Cast<Form>().ToList()) f.Dispose();
            // Thrown only after the cleanup, so a failed test still leaves no timers or forms
            // behind.
            if (failure != null) throw new Exception("a dialog's answer failed", failure);
        }

        static readonly System.Collections.Generic.List<Timer> Pending = new System.Collections.Generic.List<Timer>();

        protected static object Scalar(string sql)
        {
            using (var conn = new SqliteConnection("Data Source=" + Dir + "renmeNex.sdf"))
            using (var cmd = new SqliteCommand(sql, conn))
            {
                conn.Open();
                return cmd.ExecuteScalar();
            }
        }

        protected static T Field<T>(object owner, string name)
        {
            return (T)owner.GetType().GetField(name, BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.Public).GetValue(owner);
        }

        /// <summary>Answers the next form that opens and matches: a modal dialog is answered from its own message loop.</summary>
        protected static void WhenShown(Func<Form, bool> match, Action<Form> answer)
        {
            var timer = new Timer { Interval = 50 };
            Pending.Add(timer);
            timer.Tick += (s, e) =>
            {
                // The last visible match is the most recently opened form.
                Form form = Application.OpenForms.Cast<Form>().LastOrDefault(f => f.Visible && match(f));
                if (form == null) return;
                // A timer answers once only.
                timer.Dispose();
                // run outside the timer's tick, so that the answer may open a dialog of its own;
                // a failure is kept for the test's end, not left to the message loop
                form.BeginInvoke(new Action(() =>
                {
                    try { answer(form); }
                    catch (Exception ex) { Failure = Failure ?? ex; form.Close(); }
                }));
            };
            timer.Start();
        }

        protected static void WhenShown(string name, Action<Form> answer)
        {
            WhenShown(f => f.Name == name || f.GetType().Name == name, answer);
        }
    }
}
