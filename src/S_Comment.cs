/*
 * Registers a repeatable "comment" open tag whose text goes to Script_Comment.AddContent. It is
 * followed by its close tag, which has no callout.
 */
namespace ScriptedController
{
	public class S_Comment
	{
		public static void Make()
		{
			new STag(
				"comment",
				STag.Types.OPENTAG,
				STag.Processes.GETTEXT,
				STag.Permits.ANYNUMBER,
				new STag.CalloutDelegate(Script_Comment.AddContent)
			);

			new STag(
				"/comment",
				STag.Types.CLOSETAG,
				STag.Processes.SKIPTEXT,
				STag.Permits.ONEONLY,
				null
			);
		}
	}
}
