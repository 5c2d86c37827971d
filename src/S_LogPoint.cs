/*
 * Registers the repeatable empty tag "logpoint/" with Script_LogPoint.Empty as its callout.
 */
namespace ScriptedController
{
	public class S_LogPoint
	{
		public static void Make()
		{
			new STag(
				"logpoint/",
				STag.Types.EMPTYTAG,
				STag.Processes.SKIPTEXT,
				STag.Permits.ANYNUMBER,
				new STag.CalloutDelegate(Script_LogPoint.Empty)
			);
		}
	}
}
