/*
 * Registers the empty displayruntimeerrors tag, allowed ANYNUMBER times, with
 * Script_DisplayRuntimeErrors.Empty as its callout.
 */
namespace ScriptedController
{
	public class S_DisplayRuntimeErrors
	{
		public static void Make()
		{
			new STag(
				"displayruntimeerrors/",
				STag.Types.EMPTYTAG,
				STag.Processes.SKIPTEXT,
				STag.Permits.ANYNUMBER,
				new STag.CalloutDelegate(Script_DisplayRuntimeErrors.Empty)
			);
		}
	}
}
