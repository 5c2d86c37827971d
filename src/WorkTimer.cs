/*
 * Measures the elapsed seconds of a run and pushes them to MainWindow once a second. Start records
 * the start time, builds a one-second Windows Forms timer in the static field through the
 * constructor, and enables it. Finish records the end, stops that timer and posts the final value.
 * Finish therefore needs Start to have run first, or TimerInstance is null.
 */
using System;
using System.Windows.Forms;

namespace ScriptedController
{
public class WorkTimer
{
public static double StartTime;
public static double CurrentTime;
public static double FinishTime;
public static double ElapsedTime;
static Timer TimerInstance;

public WorkTimer()
{
TimerInstance = new Timer();
TimerInstance.Interval = 1000;
TimerInstance.Tick += new EventHandler(OnTick);
}
public static void Start()
{
StartTime = TimingTools.GetSeconds();
new WorkTimer();
TimerInstance.Enabled = true;
}
void OnTick(Object Obj, EventArgs EA)
{
CurrentTime = TimingTools.GetSeconds();
ElapsedTime = CurrentTime - StartTime;
// "f0" rounds to whole seconds, so 12.6 is shown as "13".
MainWindow.AddElapsedTime( ElapsedTime.ToString("f0") );
}
public static void Finish()
{
FinishTime = TimingTools.GetSeconds();
ElapsedTime = FinishTime - StartTime;
TimerInstance.Enabled = false;

MainWindow.AddElapsedTime( ElapsedTime.ToString("f0") );
}
}
}
