namespace ScriptedController
{
	public class IPC_In_ParameterChangeDone
	{
		/// <summary>
		/// Logs success and lets a script waiting on the set value continue.
		/// </summary>
		public static void Empty(PData PD)
		{
			IO_LoggerFile.Post("Set value (parameter change) succeeded.");

			if (WorkManager.Waiting)
				WorkManager.Resume();
		}
	}
}
