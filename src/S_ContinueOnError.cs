/*
 * Registers the empty continueonerror tag, allowed ANYNUMBER times, with
 * Script_ContinueOnError.Empty as its callout.
 */
namespace ScriptedController
{
	public class S_ContinueOnError
	{
		public static void Make()
		{
			new STag(
				"continueonerror/",
				STag.Types.EMPTYTAG,
				STag.Processes.SKIPTEXT,
				STag.Permits.ANYNUMBER,
				new STag.CalloutDelegate(Script_ContinueOnError.Empty)
			);
		}
	}
}
