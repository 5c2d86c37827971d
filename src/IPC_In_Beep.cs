/*
 * Callout for an empty incoming tag that only sounds the program's beep.
 */
namespace ScriptedController
{
	public class IPC_In_Beep
	{
		public static void Empty(PData PD)
		{
			Sounds.Beep();
		}
	}
}
