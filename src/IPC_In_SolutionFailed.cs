/*
 * Callout for an empty solution-failed message; it only logs the failure.
 */
namespace ScriptedController
{
	public class IPC_In_SolutionFailed
	{
		public static void Empty( PData PD )
		{
			IO_LoggerFile.Post("Solution (go for or go to) failed.");
		}
	}
}
