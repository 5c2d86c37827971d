/*
 * Callout that only constructs a Work_Restart, keeping no reference.
 */
namespace ScriptedController
{
	public class Script_Restart
	{
		public static void Empty(PData PD)
		{
			new Work_Restart();
		}
	}
}
