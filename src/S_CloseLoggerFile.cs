/*
 * Registers a self-closing closeloggerfile/ tag, allowed any number of times, whose callout is
 * Script_CloseLoggerFile.Empty.
 */
namespace ScriptedController
{
	public class S_CloseLoggerFile
	{
		public static void Make()
		{
            new STag("closeloggerfile/",
                     STag.Types.EMPTYTAG,
                     STag.Processes.SKIPTEXT,
                     STag.Permits.ANYNUMBER, 
                     new STag.CalloutDelegate( Script_CloseLoggerFile.Empty ) );
		}
	}
}
