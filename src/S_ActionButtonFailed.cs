/*
 * Registers the empty actionbuttonfailed tag, allowed ANYNUMBER times, calling
 * IPC_In_ActionButtonFailed.Empty when it is read.
 */
namespace ScriptedController
{
	public class S_ActionButtonFailed
	{
		public static void Make()
		{
			new STag(
				"actionbuttonfailed/",
				STag.Types.EMPTYTAG,
				STag.Processes.SKIPTEXT,
				STag.Permits.ANYNUMBER,
				new STag.CalloutDelegate(IPC_In_ActionButtonFailed.Empty)
			);
		}
	}
}
