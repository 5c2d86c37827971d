/*
 * Creates a Work_Exit when the exit tag is parsed; this class keeps no reference to it.
 */
namespace ScriptedController
{
	public class Script_Exit
	{
		public static void Empty(PData PD)
		{
			new Work_Exit();
		}
	}
}
