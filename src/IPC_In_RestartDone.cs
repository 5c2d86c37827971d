/*
 * Logs a successful model restart and resumes the work queue if it is waiting.
 */
namespace ScriptedController
{
	public class IPC_In_RestartDone
	{
		public static void Empty(PData PD)
		{
			IO_LoggerFile.Post("Model restart succeeded.");

			if (WorkManager.Waiting)
				WorkManager.Resume();
		}
	}
}
