/*
 * Work item that passes the Interval text unchanged to the solver message and logs it.
 */
namespace ScriptedController
{
	public class Work_SolverPipeInterval : Work_Base
	{
		public string Interval;

		public Work_SolverPipeInterval()
		{
			Task = "Solver Pipe Interval";
		}
		public override void Calc()
		{
			IPC_Out_SetPipeInterval.Make(Interval);
			IO_LoggerFile.Post("New solver pipe interval : " + Interval);
		}
	}
}
