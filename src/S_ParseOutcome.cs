/*
 * Registers "parseoutcome" as a wrapper with no callout of its own. It holds an optional "done/",
 * which requests the parse metrics, title and variable roster, and an optional "failed/", which
 * stops the run. Each may appear at most once, and the close tag follows.
 */
namespace ScriptedController
{
	public class S_ParseOutcome
	{
		public static void Make()
		{
			new STag(
				"parseoutcome",
				STag.Types.OPENTAG,
				STag.Processes.SKIPTEXT,
				STag.Permits.ANYNUMBER,
				null
			);

			new STag(
				"done/",
				STag.Types.EMPTYTAG,
				STag.Processes.SKIPTEXT,
				STag.Permits.ZEROORONE,
				new STag.CalloutDelegate(IPC_In_ParseOutcome.Done)
			);

			new STag(
				"failed/",
				STag.Types.EMPTYTAG,
				STag.Processes.SKIPTEXT,
				STag.Permits.ZEROORONE,
				new STag.CalloutDelegate(IPC_In_ParseOutcome.Failed)
			);

			new STag(
				"/parseoutcome",
				STag.Types.CLOSETAG,
				STag.Processes.SKIPTEXT,
				STag.Permits.ONEONLY,
				null
			);
		}
	}
}
