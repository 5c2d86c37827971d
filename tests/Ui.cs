/*
 * Runs every test body on one STA thread that owns the program's main window. Run queues the body
 * to that thread's loop, blocks the test thread until the body finishes, then rethrows any
 * exception on the caller. Pump and Wait keep messages flowing while a body waits on a condition.
 * A 50 ms timer records and dismisses every modal dialog, so scripts never block on one. Dialogs,
 * Answer and CloseRequests are shared between tests and this thread, and Run resets the first two
 * before each body.
 */
using System;
using System.Collections;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.IO;
using System.Reflection;
using System.Runtime.ExceptionServices;
using System.Threading;
using System.Windows.Forms;
using Microsoft.Win32;

[assembly: Xunit.CollectionBehavior(DisableTestParallelization = true)]

namespace ScriptedController.Tests
{
    /// <summary>
    /// One UI thread for the whole run: it builds the main window once, answers every modal
    /// dialog with Answer (recording what it showed), and turns a close of the main window into
    /// a counted, cancelled request.
    /// </summary>
    public static class Ui
    {
        public static List<string> Dialogs = new List<string>();
        public static DialogResult Answer = DialogResult.OK;
        public static int CloseRequests;
        /// <summary>
        /// A fresh folder per test run keeps files from earlier runs out of the checks.
        /// </summary>
        public static string Dir = Path.Combine(Path.GetTempPath(), "sc-tests-" + Guid.NewGuid().ToString("N"));
        /// <summary>
        /// The stub solver's build output, found relative to the test binaries.
        /// </summary>
        public static string SolverDir = Path.GetFullPath(Path.Combine(AppDomain.CurrentDomain.BaseDirectory,
            "../../../../stubs/ModelSolver/bin/Debug/net48"));
        /// <summary>
        /// Hands work from the test thread to the UI thread.
        /// </summary>
        static BlockingCollection<Action> Work = new BlockingCollection<Action>();

        static Ui()
        {
            Directory.CreateDirectory(Dir);
            Thread T = new Thread(Loop);
            // Windows Forms needs a single-threaded apartment. As a background thread, it does not
            // keep the process alive.
            T.SetApartmentState(ApartmentState.STA);
            T.IsBackground = true;
            T.Start();
        }

        static void Loop()
        {
            // Removes the application's saved settings before the window is built, so each run
            // starts from none. The false argument tolerates a missing key.
            Registry.CurrentUser.DeleteSubKeyTree(AppMain.AppName, false);
            new MainWindow();
            MainWindow.This.Closing += (S, E) => { CloseRequests++; E.Cancel = true; };
            System.Windows.Forms.Timer Closer = new System.Windows.Forms.Timer();
            Closer.Interval = 50;
            Closer.Tick += CloseDialogs;
            Closer.Start();
            while (true)
            {
                Action A;
                // The 5 ms timeout lets DoEvents run between work items even when the queue is
                // empty.
                if (Work.TryTake(out A, 5)) A();
                Application.DoEvents();
            }
        }

        public static void Run(Action Body)
        {
            Exception Error = null;
            ManualResetEvent Done = new ManualResetEvent(false);
            Work.Add(() =>
            {
                // Body runs in a try so Finish and Done.Set happen even on failure; otherwise the
                // waiting test would hang.
                try { Dialogs.Clear(); Answer = DialogResult.OK; Body(); }
                catch (Exception E) { Error = E; }
                finally { Session.Finish(); Done.Set(); }
            });
            Done.WaitOne();
            // Rethrows with the body's original stack trace.
            if (Error != null) ExceptionDispatchInfo.Capture(Error).Throw();
        }

        public static void Pump(Func<bool> Until, string What)
        {
            // Gives up after 30 seconds with a TimeoutException carrying What, naming the awaited
            // step.
            DateTime End = DateTime.Now.AddSeconds(30);
            while (!Until())
            {
                if (DateTime.Now > End) throw new TimeoutException(What);
                Application.DoEvents();
                Thread.Sleep(5);
            }
        }

        public static void Wait(int Ms)
        {
            DateTime End = DateTime.Now.AddMilliseconds(Ms);
            Pump(() => DateTime.Now > End, "wait");
        }

        /// <summary>
        /// The text of the main window's note that starts with Name, without the name.
        /// </summary>
        public static string Note(string Name)
        {
            foreach (Control C in MainWindow.This.Controls)
                if (C is Note && C.Text.StartsWith(Name + " : ")) return C.Text.Substring(Name.Length + 3);
            return null;
        }

        public static string Texts(Control Parent)
        {
            string All = "";
            // Depth-first: each child's text, a newline, then its descendants' texts.
            foreach (Control C in Parent.Controls) All += C.Text + "\n" + Texts(C);
            return All;
        }

        static void CloseDialogs(object Obj, EventArgs EA)
        {
            // Iterates over a copy, because closing a form changes OpenForms during the loop.
            foreach (Form F in new ArrayList(Application.OpenForms))
            {
                if (F == MainWindow.This || !F.Modal) continue;
                // Reads the private msgbox_text when the form's type has it, and otherwise falls
                // back to the texts of its controls.
                FieldInfo Message = F.GetType().GetField("msgbox_text", BindingFlags.NonPublic | BindingFlags.Instance);
                Dialogs.Add(F.Text + "\n" + (Message != null ? (string)Message.GetValue(F) : Texts(F)));
                F.DialogResult = Answer;
                F.Close();
            }
        }
    }
}
