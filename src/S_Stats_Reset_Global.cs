/*
 * Registers the empty stats_reset_global tag, allowed ANYNUMBER times, with
 * Script_Stats_Reset_Global.Empty as its callout.
 */
namespace ScriptedController
{
	public class S_Stats_Reset_Global
	{
		public static void Make()
		{
			new STag(
				"stats_reset_global/",
				STag.Types.EMPTYTAG,
				STag.Processes.SKIPTEXT,
				STag.Permits.ANYNUMBER,
				new STag.CalloutDelegate(Script_Stats_Reset_Global.Empty)
			);
		}
	}
}
