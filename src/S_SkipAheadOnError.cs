/*
 * Registers the empty skipaheadonerror tag, allowed ANYNUMBER times, with
 * Script_SkipAheadOnError.Empty as its callout.
 */
namespace ScriptedController
{
	public class S_SkipAheadOnError
	{
		public static void Make()
		{
			new STag(
				"skipaheadonerror/",
				STag.Types.EMPTYTAG,
				STag.Processes.SKIPTEXT,
				STag.Permits.ANYNUMBER,
				new STag.CalloutDelegate(Script_SkipAheadOnError.Empty)
			);
		}
	}
}
