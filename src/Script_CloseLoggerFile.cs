/*
 * Callout that only constructs a Work_CloseLoggerFile, keeping no reference.
 */
namespace ScriptedController
{
	public class Script_CloseLoggerFile
	{
		public static void Empty(PData PD)
		{
			new Work_CloseLoggerFile();
		}
	}
}
