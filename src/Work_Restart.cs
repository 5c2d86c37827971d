namespace ScriptedController
{
	public class Work_Restart : Work_Base
	{
		public Work_Restart()
		{
			Task = "Restart";
		}
		/// <summary>
		/// Waits until the solver's restartdone resumes the queue.
		/// </summary>
		public override void Calc()
		{
			IPC_Out_Restart.Make();
			WorkManager.Wait();
		}
	}
}
