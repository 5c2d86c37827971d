/*
 * Registers the repeatable empty stats_log_local/ tag, mapped to Script_Stats_Log_Local.Empty.
 */
using System.Windows.Forms;

namespace ScriptedController
{
	// Log local statistics.
	public class S_Stats_Log_Local
	{
		public static void Make()
		{
			new STag("stats_log_local/",STag.Types.EMPTYTAG,STag.Processes.SKIPTEXT,STag.Permits.ANYNUMBER,new STag.CalloutDelegate(Script_Stats_Log_Local.Empty));
		}
	}
}
