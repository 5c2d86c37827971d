namespace ScriptedController
{
	/// <summary>
	/// Work item that requests the parameter roster from the solver, then puts WorkManager into its
	/// waiting state.
	/// </summary>
	public class Work_RosterParms : Work_Base
	{
		public Work_RosterParms()
		{
			Task = "Roster Parms";
		}

		public override void Calc()
		{
			IPC_Out_RequestParmRoster.Make();
            WorkManager.Wait();
		}
	}
}
