using System;
using System.Collections;
using System.Windows.Forms;

namespace ScriptedController
{
    /// <summary>
    /// Runs the queued work items in order, one item a timer tick. Wait and Resume only set flags;
    /// a waiting queue runs nothing until a solver reply resumes it.
    /// </summary>
    public class WorkManager
    {
        public static bool Working = false;
        public static bool Waiting = false;
        public static bool Stopped = false;
        public static bool SkippingAhead = false;
        public static bool SkipAheadOnError = false;
        public static bool ContinueOnError = false;
        public static bool DisplayRuntimeErrors = false;

        private static ArrayList Queue = new ArrayList();
        private static Timer TimerInstance = null;

        public static void Add(Work_Base WorkArg)
        {
            Queue.Add(WorkArg);
        }

        public static void Clear()
        {
            Queue.Clear();
        }

        /// <summary>
        /// Starts a freshly parsed script with every flag back at its default.
        /// </summary>
        public static void Start()
        {
            Waiting = false;
            Stopped = false;
            SkippingAhead = false;
            SkipAheadOnError = false;
            ContinueOnError = false;
            DisplayRuntimeErrors = false;

            if (TimerInstance == null)
            {
                TimerInstance = new Timer();
                TimerInstance.Interval = 10;
                TimerInstance.Tick += new EventHandler(OnTick);
            }
            WorkTimer.Start();
            Working = true;
            MainWindow.AddWorkStatus("Working");
            TimerInstance.Enabled = true;
        }

        public static void Wait()
        {
            Working = false;
            Waiting = true;
            MainWindow.AddWorkStatus("Waiting");
        }

        public static void Resume()
        {
            Waiting = false;
            Working = true;
            MainWindow.AddWorkStatus("Working");
        }

        /// <summary>
        /// The timer is stopped during its own tick, and it is not started again once the queue
        /// has ended, has been stopped, or the main window has closed.
        /// </summary>
        private static void OnTick(object Obj, EventArgs EA)
        {
            TimerInstance.Enabled = false;

            if (MainWindow.This.IsDisposed) return;

            if (Stopped)
            {
                Queue.Clear();
                Working = false;
                Waiting = false;
                MainWindow.AddWorkStatus("Stopped");
                WorkTimer.Finish();
                return;
            }

            if (!Waiting)
            {
                if (Queue.Count == 0)
                {
                    Working = false;
                    MainWindow.AddWorkStatus("Done");
                    WorkTimer.Finish();
                    return;
                }
                Work_Base Work = (Work_Base)Queue[0];
                Queue.RemoveAt(0);
                MainWindow.AddTask(Work.Task);
                Work.Calc();
            }

            TimerInstance.Enabled = true;
        }
    }
}
