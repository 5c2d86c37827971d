/*
 * Registers the parmroster block: Open on the opening tag, Add for each of any number of parm tags
 * read as text, and Close on the closing tag, all on IPC_In_ParmRoster.
 */
using System.Windows.Forms;

namespace ScriptedController
{
	// Send parameter roster to the application.
	public class S_ParmRoster
	{
		public static void Make()
		{
			new STag("parmroster",STag.Types.OPENTAG,STag.Processes.SKIPTEXT,STag.Permits.ANYNUMBER,new STag.CalloutDelegate(IPC_In_ParmRoster.Open));
			new STag("parm",STag.Types.OPENTAG,STag.Processes.GETTEXT,STag.Permits.ANYNUMBER,new STag.CalloutDelegate(IPC_In_ParmRoster.Add));
				new STag("/parm",STag.Types.CLOSETAG,STag.Processes.SKIPTEXT,STag.Permits.ONEONLY,null);
			new STag("/parmroster",STag.Types.CLOSETAG,STag.Processes.SKIPTEXT,STag.Permits.ONEONLY,new STag.CalloutDelegate(IPC_In_ParmRoster.Close));
		}
	}
}
