/*
 * Registers the repeatable empty tag "exit/", whose callout Script_Exit.Empty creates a Work_Exit.
 */
namespace ScriptedController
{
	public class S_Exit
	{
		public static void Make()
		{
			new STag(
				"exit/",
				STag.Types.EMPTYTAG,
				STag.Processes.SKIPTEXT,
				STag.Permits.ANYNUMBER,
				new STag.CalloutDelegate(Script_Exit.Empty)
			);
		}
	}
}
