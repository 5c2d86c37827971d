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
			// The interval is sent to the solver as raw text.
			IPC_Out_SetPipeInterval.Make(Interval);
			string Msg = "New solver pipe interval : ";
			IO_LoggerFile.Post(Msg + Interval);
		}
	}
}
