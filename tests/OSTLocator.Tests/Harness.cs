using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Runtime.ExceptionServices;
using System.Text;
using System.Threading;
using System.Windows.Forms;
using Microsoft.Win32;
using Xunit;

// The tests share the registry, PATH and the screen.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace OSTLocator.Tests
{
    /// <summary>
    /// A mail profile written into the current user's registry the way Outlook writes it, with its
    /// data files in a folder of its own. Dispose removes both.
    /// </summary>
    sealed class TestProfile : IDisposable
    {
        public const string Profiles = @"SOFTWARE\Microsoft\Windows NT\CurrentVersion\Windows Messaging Subsystem\Profiles";
        // Mono keeps registry key names in lower case.
        public readonly string Name = "test" + Guid.NewGuid().ToString("N");
        public readonly string Folder = Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString("N"));
        public readonly RegistryKey Key;

        public TestProfile()
        {
            Directory.CreateDirectory(Folder);
            Key = Registry.CurrentUser.CreateSubKey(Profiles + @"\" + Name);
        }

        /// <summary>Adds a subkey naming a data file; with a size, the file is made too.</summary>
        public string AddFile(string name, int size = -1)
        {
            string path = Path.Combine(Folder, name);
            if (size >= 0)
                File.WriteAllBytes(path, new byte[size]);
            using (RegistryKey store = Key.CreateSubKey(Guid.NewGuid().ToString("N")))
                store.SetValue("001e6600", Encoding.Unicode.GetBytes(path + "\0"), RegistryValueKind.Binary);
            return path;
        }

        public void Dispose()
        {
            Key.Close();
            Registry.CurrentUser.DeleteSubKeyTree(Profiles + @"\" + Name);
            Directory.Delete(Folder, true);
        }
    }

    /// <summary>
    /// Answers every message box that opens while it lives, and keeps their texts.
    /// </summary>
    sealed class Alerts : IDisposable
    {
        public readonly List<string> Texts = new List<string>();
        public DialogResult Answer = DialogResult.OK;
        private readonly System.Windows.Forms.Timer timer = new System.Windows.Forms.Timer { Interval = 100 };

        public Alerts()
        {
            timer.Tick += delegate
            {
                foreach (Form form in Application.OpenForms.Cast<Form>().ToList())
                {
                    FieldInfo text = form.GetType().GetField("msgbox_text", BindingFlags.NonPublic | BindingFlags.Instance);
                    if (text != null && form.Visible && form.DialogResult == DialogResult.None)
                    {
                        Texts.Add((string)text.GetValue(form));
                        form.DialogResult = Answer;
                    }
                }
            };
            timer.Start();
        }

        /// <summary>Pumps messages until a box with this text was answered, or 20 s passed.</summary>
        public bool WaitFor(string message)
        {
            return Ui.PumpUntil(() => Texts.Contains(message));
        }

        public void Dispose()
        {
            timer.Dispose();
        }
    }

    static class Ui
    {
        private static readonly BlockingCollection<Action> work = new BlockingCollection<Action>();

        /// <summary>
        /// One thread runs every form, like the thread that Program.Main runs on: Mono ties the
        /// Windows Forms synchronization context, which the background worker reports back
        /// through, to the first thread that uses it.
        /// </summary>
        static Ui()
        {
            Thread thread = new Thread(() =>
            {
                foreach (Action body in work.GetConsumingEnumerable())
                    body();
            });
            thread.IsBackground = true;
            thread.SetApartmentState(ApartmentState.STA);
            thread.Start();
        }

        public static void Run(Action body)
        {
            Exception error = null;
            using (ManualResetEventSlim done = new ManualResetEventSlim())
            {
                work.Add(() =>
                {
                    try { body(); }
                    catch (Exception e) { error = e; }
                    done.Set();
                });
                done.Wait();
            }
            if (error != null)
                ExceptionDispatchInfo.Capture(error).Throw();
        }

        public static bool PumpUntil(Func<bool> done)
        {
            DateTime end = DateTime.Now.AddSeconds(20);
            while (!done() && DateTime.Now < end)
            {
                Application.DoEvents();
                Thread.Sleep(20);
            }
            return done();
        }

        /// <summary>
        /// On the forms' thread, creates the main window and lets it load, as Application.Run
        /// does, runs the body with it and closes it, answering Yes to its question. Every message
        /// box is answered and kept in the alerts.
        /// </summary>
        public static void WithForm(Action<PSTFileLocator, Alerts> body)
        {
            Run(() =>
            {
                using (Alerts alerts = new Alerts())
                {
                    PSTFileLocator form = new PSTFileLocator();
                    form.Show();
                    Application.DoEvents();
                    body(form, alerts);
                    alerts.Answer = DialogResult.Yes;
                    if (!form.IsDisposed)
                        form.Close();
                    form.Dispose();
                }
            });
        }

        public static T Get<T>(object owner, string field)
        {
            return (T)owner.GetType().GetField(field, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(owner);
        }

        public static void Set(object owner, string field, object value)
        {
            owner.GetType().GetField(field, BindingFlags.NonPublic | BindingFlags.Instance).SetValue(owner, value);
        }

        /// <summary>Raises a protected On… method of the grid, as the grid itself does.</summary>
        public static void Raise(DataGridView grid, string method, EventArgs args)
        {
            typeof(DataGridView).GetMethod(method, BindingFlags.NonPublic | BindingFlags.Instance).Invoke(grid, new object[] { args });
        }

        /// <summary>
        /// Puts a recording explorer.exe first on PATH for the body; returns the argument lines of
        /// the calls, once as many as expected came or 20 s passed.
        /// </summary>
        public static string[] RecordExplorer(int expected, Action body)
        {
            string folder = Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString("N"));
            string calls = Path.Combine(folder, "calls.txt");
            string oldPath = Environment.GetEnvironmentVariable("PATH");
            Directory.CreateDirectory(folder);
            File.WriteAllText(Path.Combine(folder, "explorer.exe"), "#!/bin/sh\necho \"$*\" >> \"" + calls + "\"\n");
            Process.Start("chmod", "+x \"" + Path.Combine(folder, "explorer.exe") + "\"").WaitForExit();
            try
            {
                Environment.SetEnvironmentVariable("PATH", folder + Path.PathSeparator + oldPath);
                body();
                Func<string[]> lines = () => File.Exists(calls) ? File.ReadAllLines(calls) : new string[0];
                PumpUntil(() => lines().Length >= expected);
                return lines();
            }
            finally
            {
                Environment.SetEnvironmentVariable("PATH", oldPath);
                Directory.Delete(folder, true);
            }
        }
    }
}
