/*
 * Drives the file pipe from the Windows Forms timer. Constructing an instance starts a timer whose
 * every tick sends pending outgoing content, then reads incoming messages, then applies any
 * pending pipe id change. The static members report whether the timer was started and change the
 * tick interval. A chosen interval is saved in the registry under the name PipeInterval.
 */
using System;
using System.Windows.Forms;

namespace ScriptedController
{
    public class IPC_Timer
    {
        private static Timer TimerInstance;
        private static bool TimerIsActive = false;
        private static string Name = "PipeInterval";
        private static int ControllerInterval = 200;
        public static int DefaultInterval = 200;

        public IPC_Timer()
        {
            TimerInstance = new Timer();
            // The timer starts at ControllerInterval (200 ms), not at the value stored in the
            // registry; GetInterval reads that stored value separately.
            TimerInstance.Interval = ControllerInterval;
            TimerInstance.Enabled = true;
            TimerInstance.Tick += new EventHandler( OnTick );

            TimerIsActive = true;
        }

        private void OnTick( object Obj, EventArgs EA )
        {
            // The timer is disabled while the tick does its work, so a slow send or receive cannot
            // overlap the next tick. The interval is therefore counted from the end of the work.
            TimerInstance.Enabled = false;

            // remember this timer controls the switching of file contents between
            // the controller and the solver application

            // send and then receive xml messages
            IPC_OutBox.Send();
            // Both Send and Receive finish before any pending pipe id change is applied in this
            // tick.
            IPC_InBox.Receive();

            // apply a pending pipe id change
            if ( IPC_Pipe_ID.ChangingID ) { IPC_Pipe_ID.ChangeID(); }

            // begin a new timer cycle
            TimerInstance.Enabled = true;
        }

        public static bool IsActive() { return TimerIsActive; }
        /// <summary>
        /// TimerInstance is created only by the constructor, so calling this first throws
        /// NullReferenceException. Otherwise the new interval takes effect at once and is saved.
        /// </summary>
        public static void SetInterval( int IntervalArg ) 
        {
            TimerInstance.Interval = IntervalArg;
            RegistryManager.SetValue( Name, IntervalArg );
        }
        public static int GetInterval() 
        {
            // Without a stored key, the default of 200 is returned. A stored value is cast
            // straight to int.
            if ( RegistryManager.HasKey( Name ) ) { return (int)(RegistryManager.GetValue( Name )); }
            else { return DefaultInterval; }
        }
        public static void SetIntervalToDefault() 
        {
            TimerInstance.Interval = DefaultInterval;
            RegistryManager.SetValue( Name, DefaultInterval );
        }
    }
}
