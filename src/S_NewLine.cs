/*
 * Registers a self-closing newline/ tag that may appear any number of times and calls
 * Script_NewLine.Empty.
 */
namespace ScriptedController
{
	public class S_NewLine
	{
		public static void Make()
		{
            new STag("newline/",
                     STag.Types.EMPTYTAG, 
                     STag.Processes.SKIPTEXT,
                     STag.Permits.ANYNUMBER,
                     new STag.CalloutDelegate( Script_NewLine.Empty ) );
		}
	}
}
