/*
 * Registers a repeatable "message" open tag that captures its text for IPC_In_Message.Add. It is
 * followed by its close tag, which has no callout.
 */
using System.Windows.Forms;

namespace ScriptedController
{
	public class S_Message
	{
		public static void Make()
		{
			new STag(
				"message",
				STag.Types.OPENTAG,
				STag.Processes.GETTEXT,
				STag.Permits.ANYNUMBER,
				new STag.CalloutDelegate(IPC_In_Message.Add)
			);

			new STag(
				"/message",
				STag.Types.CLOSETAG,
				STag.Processes.SKIPTEXT,
				STag.Permits.ONEONLY,
				null
			);
		}
	}
}
