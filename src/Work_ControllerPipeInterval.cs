/*
 * Work item that sets the controller's IPC timer interval to the integer Interval and logs the new
 * value.
 */
namespace ScriptedController
{
	public class Work_ControllerPipeInterval : Work_Base
	{
		public int Interval;

		public Work_ControllerPipeInterval()
		{
			Task = "Controller Pipe Interval";
		}
		public override void Calc()
		{
			IPC_Timer.SetInterval(Interval);
			IO_LoggerFile.Post("New controller pipe interval : " + Interval.ToString());
		}
	}
}
