/*
 * Callout that only constructs a Work_RosterAll, keeping no reference.
 */
namespace ScriptedController
{
	public class Script_RosterAll
	{
		public static void Empty(PData PD)
		{
			new Work_RosterAll();
		}
	}
}
