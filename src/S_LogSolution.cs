/*
 * Registers the repeatable empty tag "logsolution/" with Script_LogSolution.Empty as its callout.
 */
namespace ScriptedController
{
	public class S_LogSolution
	{
		public static void Make()
		{
			new STag(
				"logsolution/",
				STag.Types.EMPTYTAG,
				STag.Processes.SKIPTEXT,
				STag.Permits.ANYNUMBER,
				new STag.CalloutDelegate(Script_LogSolution.Empty)
			);
		}
	}
}
