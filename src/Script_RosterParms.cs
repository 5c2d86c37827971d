/*
 * Callout that only constructs a Work_RosterParms, keeping no reference.
 */
namespace ScriptedController
{
	public class Script_RosterParms
	{
		public static void Empty(PData PD)
		{
			new Work_RosterParms();
		}
	}
}
