/*
 * Callout for the parameterchangefailed/ tag; it only posts a log line.
 */
namespace ScriptedController
{
	public class IPC_In_ParameterChangeFailed
	{
		public static void Empty(PData PD)
		{
			IO_LoggerFile.Post("Set value (parameter change) failed.");
		}
	}
}
