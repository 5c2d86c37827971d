/*
 * Registers a self-closing modeltitle/ tag, allowed any number of times, handled by the
 * Script_ModelTitle.Empty callout.
 */
namespace ScriptedController
{
	public class S_ModelTitle
	{
		public static void Make()
		{
            new STag("modeltitle/", 
                     STag.Types.EMPTYTAG,
                     STag.Processes.SKIPTEXT,
                     STag.Permits.ANYNUMBER,
                     new STag.CalloutDelegate( Script_ModelTitle.Empty ) );
		}
	}
}
