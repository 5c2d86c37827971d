/*
 * Registers the empty actionbuttondone tag, allowed ANYNUMBER times, with
 * IPC_In_ActionButtonDone.Empty as its callout.
 */
namespace ScriptedController
{
	public class S_ActionButtonDone
	{
		public static void Make()
		{
			new STag(
				"actionbuttondone/",
				STag.Types.EMPTYTAG,
				STag.Processes.SKIPTEXT,
				STag.Permits.ANYNUMBER,
				new STag.CalloutDelegate(IPC_In_ActionButtonDone.Empty)
			);
		}
	}
}
