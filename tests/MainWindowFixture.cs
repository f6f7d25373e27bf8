/*
 * Starts one main window for the whole run and gives tests ways to drive it. The constructor sets
 * the test library, copies two clips into the movie folder under MyMusic and runs the form on a
 * background STA thread with its own message loop. Other members reach the form through On, which
 * marshals onto that thread with Invoke. When and Answer watch Application.OpenForms from a pool
 * thread, so they are started before a modal dialog is shown. StartAndClose runs the window
 * instead in a separate mono process with its own HOME.
 */
using System;
using System.Collections.Generic;
using System.Data.SQLite;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace JointVideoSound.Tests
{
    /// <summary>
    /// One main window for the whole run, started behind the licence check as LicenseRegistForm
    /// starts it, on a UI thread of its own, with the library in data/library.tsv and two movies.
    /// </summary>
    public class MainWindowFixture
    {
        public static readonly string Data = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "data");
        public JointVideoSound Form;

        public MainWindowFixture()
        {
            // Set before the form is created so the window starts with the test library.
            Environment.SetEnvironmentVariable("ITUNES_LIBRARY", Path.Combine(Data, "library.tsv"));
            string movies = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.MyMusic), "JointVideoSound", "movie");
            Directory.CreateDirectory(movies);
            // Overwrites clips from earlier runs, so the movie list starts with clip1 and clip2.
            File.Copy(Path.Combine(Data, "clip1.avi"), Path.Combine(movies, "clip1.avi"), true);
            File.Copy(Path.Combine(Data, "clip2.avi"), Path.Combine(movies, "clip2.avi"), true);
            var started = new ManualResetEvent(false);
            // The form is created on the thread that runs its loop, since Invoke and BeginInvoke
            // go to the creating thread.
            var thread = new Thread(() =>
            {
                Form = new JointVideoSound();
                // The posted call runs only once the loop is handling messages, so started means
                // Invoke will be served.
                Form.BeginInvoke((Action)(() => started.Set()));
                Application.Run(Form);
            });
            // A background thread doesn't keep the process alive after the run; STA is needed by
            // Windows Forms and the COM player control.
            thread.IsBackground = true;
            thread.SetApartmentState(ApartmentState.STA);
            thread.Start();
            Assert.True(started.WaitOne(60000), "the main window did not start");
            Settle();
        }

        /// <summary>Runs the action on the UI thread, as a user's click would run.</summary>
        public T On<T>(Func<T> action)
        {
            // Invoke waits until the UI thread has run the action and returns its result boxed, so
            // the cast restores T.
            return (T)Form.Invoke(action);
        }

        public void On(Action action)
        {
            Form.Invoke(action);
        }

        /// <summary>Lets the UI thread handle what is queued (the selection events of the start).</summary>
        public void Settle()
        {
            // Ten rounds of 100 ms sleep plus DoEvents, about a second, let queued events run.
            for (int i = 0; i < 10; i++)
            {
                Thread.Sleep(100);
                On(() => Application.DoEvents());
            }
        }

        public T Find<T>(string name) where T : class
        {
            // Searches the control tree first, then the menu strip, whose items are not controls;
            // the as cast gives null for an absent name or another type.
            return On(() => (object)Form.Controls.Find(name, true).FirstOrDefault() ?? MenuItems(Form.menuStrip.Items).FirstOrDefault(i => i.Name == name)) as T;
        }

        /// <summary>
        /// Walks menu items depth first, each item before its drop-down children.
        /// </summary>
        private static IEnumerable<ToolStripItem> MenuItems(ToolStripItemCollection items)
        {
            foreach (ToolStripItem item in items)
            {
                yield return item;
                if (item is ToolStripMenuItem)
                {
                    foreach (ToolStripItem child in MenuItems(((ToolStripMenuItem)item).DropDownItems)) yield return child;
                }
            }
        }

        /// <summary>Raises a control's protected event method, as the user's input would.</summary>
        public void Raise(object control, string method, EventArgs e)
        {
            On(() => Call(control, method, e));
        }

        public static void Call(object control, string method, EventArgs e)
        {
            // Finds only a non-public instance method taking exactly the argument's type, such as
            // OnKeyDown(KeyEventArgs), and runs it on the calling thread.
            control.GetType().GetMethod(method, BindingFlags.Instance | BindingFlags.NonPublic, null, new[] { e.GetType() }, null).Invoke(control, new object[] { e });
        }

        /// <summary>Acts on the next dialog of the given type once it shows, on its own thread.</summary>
        public static System.Threading.Tasks.Task<bool> When(string formType, Action<Form> act)
        {
            return System.Threading.Tasks.Task.Run(() =>
            {
                // Polls every 50 ms up to 300 times, about 15 s, and yields false if no visible
                // form of that type name shows.
                for (int i = 0; i < 300; i++)
                {
                    Thread.Sleep(50);
                    Form dialog = Application.OpenForms.Cast<Form>().FirstOrDefault(f => f.GetType().Name == formType && f.Visible);
                    if (dialog != null)
                    {
                        // Posts the action to the dialog's thread so it runs within the modal
                        // loop; the task does not wait for it.
                        dialog.BeginInvoke((Action)(() => act(dialog)));
                        return true;
                    }
                }
                return false;
            });
        }

        public static System.Threading.Tasks.Task<bool> Answer(DialogResult answer)
        {
            // Setting DialogResult on a modal form closes it, and the blocked call returns that
            // answer.
            return When("MessageBoxForm", dialog => dialog.DialogResult = answer);
        }

        public List<string> Query(string sql)
        {
            return On(() =>
            {
                var rows = new List<string>();
                using (var reader = new SQLiteCommand(sql, DBFactory.Conn).ExecuteReader())
                {
                    while (reader.Read())
                    {
                        // Each row becomes its columns joined by |, e.g. InitFlg|0 for a Status
                        // row.
                        rows.Add(string.Join("|", Enumerable.Range(0, reader.FieldCount).Select(i => reader.GetValue(i).ToString())));
                    }
                }
                return rows;
            });
        }

        /// <summary>Starts the main window in a process of its own (Launcher.cs), plays and closes it.</summary>
        public static int StartAndClose(string home, string library)
        {
            // Runs this assembly under mono with the argument close, so Launcher plays and then
            // closes the window.
            var start = new ProcessStartInfo("mono", "\"" + Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "JointVideoSound.Tests.exe") + "\" close") { UseShellExecute = false, RedirectStandardError = true };
            // HOME decides where MyMusic, and so the database, log and movie folder, lie for the
            // child.
            start.EnvironmentVariables["HOME"] = home;
            start.EnvironmentVariables["ITUNES_LIBRARY"] = library;
            using (Process process = Process.Start(start))
            {
                // Reads stderr to the end before waiting, so a full pipe can't stall the child;
                // then allows 120 s.
                string errors = process.StandardError.ReadToEnd();
                Assert.True(process.WaitForExit(120000), "the main window did not exit");
                Assert.True(process.ExitCode == 0, errors);
                return process.ExitCode;
            }
        }

        public string[] Movies()
        {
            // Shown names from cell 1, sorted, so comparisons don't depend on grid order.
            return On(() => Form.dgvMovieList.Rows.Cast<DataGridViewRow>().Select(r => r.Cells[1].Value.ToString()).OrderBy(n => n).ToArray());
        }

        public List<string> MusicRows()
        {
            // Titles from cell 2 in grid order; Convert.ToString turns a null cell into an empty
            // string.
            return On(() => Form.dgvMusicList.Rows.Cast<DataGridViewRow>().Select(r => Convert.ToString(r.Cells[2].Value)).ToList());
        }
    }

    /// <summary>
    /// Ties the collection name to the fixture, so xUnit builds it once for every class in it.
    /// </summary>
    [CollectionDefinition("MainWindow")]
    public class MainWindowCollection : ICollectionFixture<MainWindowFixture>
    {
    }
}
