/*
 * Registers a self-closing rosterall/ tag, allowed any number of times, whose callout is
 * Script_RosterAll.Empty.
 */
namespace ScriptedController
{
	public class S_RosterAll
	{
		public static void Make()
		{
            new STag("rosterall/", 
                     STag.Types.EMPTYTAG,
                     STag.Processes.SKIPTEXT,
                     STag.Permits.ANYNUMBER,
                     new STag.CalloutDelegate( Script_RosterAll.Empty ) );
		}
	}
}
