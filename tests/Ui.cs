using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Runtime.InteropServices;
using System.Threading;
using System.Windows.Forms;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace TorleLix.Tests
{
    /// <summary>
    /// Test helper: runs test bodies on one UI thread that pumps messages, and answers the
    /// message boxes the program shows, recording their text.
    /// </summary>
    public static class Ui
    {
        public static readonly List<string> Messages = new List<string>();
        public static readonly Queue<DialogResult> Answers = new Queue<DialogResult>();
        static Control marshal;

        [DllImport("libc")]
        static extern IntPtr signal(int signum, IntPtr handler);
        [DllImport("libc")]
        static extern int dup2(int oldfd, int newfd);
        [DllImport("libc")]
        static extern int kill(int pid, int signum);

        static Ui()
        {
            // When libgdiplus corrupts the heap, glibc aborts inside malloc with its lock held, and Mono's crash
            // report for SIGABRT then waits on that lock for ever: let SIGABRT end the test host at once instead.
            signal(6, IntPtr.Zero);
            var ready = new ManualResetEvent(false);
            Control control = null;
            bool running = true;
            var thread = new Thread(() =>
            {
                control = new Control();
                var handle = control.Handle;
                var timer = new System.Windows.Forms.Timer { Interval = 30 };
                timer.Tick += (s, e) => AnswerMessageBoxes();
                timer.Start();
                ready.Set();
                while (running) Application.Run();
            });
            thread.IsBackground = true;
            thread.Name = "UI";
            thread.SetApartmentState(ApartmentState.STA);
            thread.Start();
            ready.WaitOne();
            marshal = control;
            // When the test domain unloads, Mono finalizes every object in it on its finalizer thread, and
            // libgdiplus frees fonts wrongly when that races a UI thread still painting: end the UI thread first.
            AppDomain.CurrentDomain.DomainUnload += (s, e) =>
            {
                marshal.BeginInvoke((MethodInvoker)(() => { running = false; Application.ExitThread(); }));
                thread.Join(10000);
            };
        }

        static void AnswerMessageBoxes()
        {
            foreach (Form f in Application.OpenForms.Cast<Form>().ToList())
            {
                if (f.GetType().Name != "MessageBoxForm" || !f.Visible) continue;
                var text = (string)f.GetType().GetField("msgbox_text", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(f);
                Messages.Add(text);
                f.DialogResult = Answers.Count > 0 ? Answers.Dequeue() : DialogResult.OK;
            }
        }

        /// <summary>Runs the action on the UI thread; answers queue the replies to the boxes it shows.</summary>
        public static void Run(Action action, params DialogResult[] answers)
        {
            Exception error = null;
            var done = new ManualResetEvent(false);
            ThreadPool.RegisterWaitForSingleObject(done, (s, timedOut) => { if (timedOut) DumpThreads(); }, null, 100000, true);
            marshal.Invoke((MethodInvoker)(() =>
            {
                Messages.Clear();
                Answers.Clear();
                foreach (var a in answers) Answers.Enqueue(a);
                try { action(); } catch (Exception ex) { error = ex; }
                // libgdiplus is not safe to call from two threads at once: a font that Mono finalizes on its
                // finalizer thread while this thread draws corrupts the heap now and then. Windows the action
                // closed are finalized here, while this thread waits.
                GC.Collect();
                GC.WaitForPendingFinalizers();
            }));
            done.Set();
            if (error != null) throw new Exception("UI action failed", error);
        }

        /// <summary>
        /// For an action still running after 100 s: Mono writes every thread's stack to standard output on SIGQUIT.
        /// The dump goes to a file, and from there to standard error with the UI thread's stack first, since vstest
        /// prints the start of standard error when its blame collector ends the hung test host.
        /// </summary>
        static void DumpThreads()
        {
            string file = Path.GetTempFileName();
            using (var stream = new FileStream(file, FileMode.Append))
            {
                dup2((int)stream.SafeFileHandle.DangerousGetHandle(), 1);
                kill(Process.GetCurrentProcess().Id, 3);
                Thread.Sleep(3000);
            }
            string dump = File.ReadAllText(file);
            int ui = Math.Max(0, dump.IndexOf("\"UI\""));
            using (var error = new StreamWriter(Console.OpenStandardError())) error.Write(dump.Substring(ui) + dump.Substring(0, ui));
        }

        /// <summary>Runs the click, which opens a file dialog; types the path into the dialog and presses its Open or Save.</summary>
        public static void ChooseFile(string path, Action click)
        {
            object Field(object o, Type type, string name) => type.GetField(name, BindingFlags.Instance | BindingFlags.NonPublic).GetValue(o);
            bool listed = false;
            var timer = new System.Windows.Forms.Timer { Interval = 50 };
            timer.Tick += (s, e) =>
            {
                Form dialog = Application.OpenForms.Cast<Form>().FirstOrDefault(f => f.GetType().Name == "DialogForm" && f.Visible);
                if (dialog == null) return;
                object owner = Field(dialog, dialog.GetType(), "owner");
                // Mono lists the folder on a worker thread that posts the list to the dialog: the dialog closes
                // only after that thread has ended and its list has been shown, and is pressed again while it stays.
                object view = Field(owner, typeof(FileDialog), "mwfFileView"), folders = Field(view, view.GetType(), "vfs");
                var worker = (Thread)Field(folders, folders.GetType(), "worker");
                if (worker != null && worker.IsAlive) { listed = false; return; }
                if (!listed) { listed = true; return; }
                ((ComboBox)Field(owner, typeof(FileDialog), "fileNameComboBox")).Text = path;
                ((Button)Field(owner, typeof(FileDialog), "openSaveButton")).PerformClick();
            };
            timer.Start();
            try { click(); } finally { timer.Dispose(); }
        }

        /// <summary>Lets pending window messages run, e.g. after Show().</summary>
        public static void Pump()
        {
            for (int i = 0; i < 5; i++) Application.DoEvents();
        }
    }
}
