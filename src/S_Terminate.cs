/*
 * Registers a self-closing terminate/ tag, allowed any number of times, that invokes
 * Script_Terminate.Empty.
 */
namespace ScriptedController
{
	public class S_Terminate
	{
		public static void Make()
		{
            new STag("terminate/",
                     STag.Types.EMPTYTAG, 
                     STag.Processes.SKIPTEXT, 
                     STag.Permits.ANYNUMBER, 
                     new STag.CalloutDelegate( Script_Terminate.Empty ) );
		}
	}
}
