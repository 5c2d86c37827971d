namespace ScriptedController
{
	public class IPC_In_ActionButtonFailed
	{
		public static void Empty(PData PD)
		{
			// Only logs the failure; the run report that follows decides what the script does.
			IO_LoggerFile.Post("Action button failed.");
		}
	}
}
