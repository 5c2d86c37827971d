/*
 * Registers a repeatable generalmessage tag handled by IPC_In_GeneralMessage.Add, plus its closing
 * tag with no callout.
 */
using System.Windows.Forms;

namespace ScriptedController
{
	// For providing a simple application user interface.
	public class S_GeneralMessage
	{
		public static void Make()
		{
			new STag("generalmessage",STag.Types.OPENTAG,STag.Processes.GETTEXT,STag.Permits.ANYNUMBER,new STag.CalloutDelegate(IPC_In_GeneralMessage.Add));
			new STag("/generalmessage",STag.Types.CLOSETAG,STag.Processes.SKIPTEXT,STag.Permits.ONEONLY,null);
		}
	}
}
