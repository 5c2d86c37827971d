/*
 * Each logsolution tag just constructs a new Work_LogSolution.
 */
namespace ScriptedController
{
	public class Script_LogSolution // <logsolution/>
	{
		public static void Empty(PData PD)
		{
			new Work_LogSolution();
		}
	}
}
