/*
 * Registers the empty stats_reset_local tag, allowed ANYNUMBER times, with
 * Script_Stats_Reset_Local.Empty as its callout.
 */
namespace ScriptedController
{
	public class S_Stats_Reset_Local
	{
		public static void Make()
		{
			new STag(
				"stats_reset_local/",
				STag.Types.EMPTYTAG,
				STag.Processes.SKIPTEXT,
				STag.Permits.ANYNUMBER,
				new STag.CalloutDelegate(Script_Stats_Reset_Local.Empty)
			);
		}
	}
}
