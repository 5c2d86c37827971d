/*
 * Logs a failed model restart and, unlike the success case, resumes nothing.
 */
namespace ScriptedController
{
	public class IPC_In_RestartFailed
	{
		public static void Empty(PData PD)
		{
			IO_LoggerFile.Post("Model restart failed.");
		}
	}
}
