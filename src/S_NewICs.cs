/*
 * Registers the repeatable self-closing newics/ tag, calling Script_NewICs.Empty when it is
 * parsed.
 */
using System.Windows.Forms;

namespace ScriptedController
{
	public class S_NewICs
	{
		public static void Make()
		{
			new STag("newics/",STag.Types.EMPTYTAG,STag.Processes.SKIPTEXT,STag.Permits.ANYNUMBER,new STag.CalloutDelegate(Script_NewICs.Empty));
		}
	}
}
