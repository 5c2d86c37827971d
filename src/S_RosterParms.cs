/*
 * Registers the empty rosterparms tag, allowed ANYNUMBER times, with Script_RosterParms.Empty as
 * its callout.
 */
namespace ScriptedController
{
	public class S_RosterParms
	{
		public static void Make()
		{
			new STag(
				"rosterparms/",
				STag.Types.EMPTYTAG,
				STag.Processes.SKIPTEXT,
				STag.Permits.ANYNUMBER,
				new STag.CalloutDelegate(Script_RosterParms.Empty)
			);
		}
	}
}
