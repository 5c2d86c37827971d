namespace ScriptedController
{
	public class IPC_In_ParseOutcome
	{
		public static void Done(PData PD)
		{
			// After a successful parse, three requests are queued in order: parse metrics, title
			// and variable roster.
			IPC_Out_RequestParseMetrics.Make();
			IO_LoggerFile.Post("Model was successfully parsed.");

			IPC_Out_RequestTitle.Make();
			IO_LoggerFile.Post("Model title requested.");

			IPC_Out_RequestVarRoster.Make();
			IO_LoggerFile.Post("Variable roster requested.");
		}
		public static void Failed(PData PD)
		{
			// The run ends as a No at a pause ends it.
			IO_LoggerFile.Post("Model failed to parse.");
			WorkManager.Stopped = true;
		}
	}
}
