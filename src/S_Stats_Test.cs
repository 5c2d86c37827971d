/*
 * Registers stats_test: Script_Stats_Test.Open runs at the open tag, the var text goes to AddVar,
 * and the text of each optional field that is present goes to its own Add method. No close tag has
 * a callout.
 */
namespace ScriptedController
{
	public class S_Stats_Test
	{
		/// <summary>
		/// The variable is required; datum, min, max and format are each optional, in that order.
		/// </summary>
		public static void Make()
		{
			new STag("stats_test",STag.Types.OPENTAG,STag.Processes.SKIPTEXT,STag.Permits.ANYNUMBER,new STag.CalloutDelegate(Script_Stats_Test.Open));
			new STag("var",STag.Types.OPENTAG,STag.Processes.GETTEXT,STag.Permits.ONEONLY,new STag.CalloutDelegate(Script_Stats_Test.AddVar));
			new STag("/var",STag.Types.CLOSETAG,STag.Processes.SKIPTEXT,STag.Permits.ONEONLY,null);
			// ZEROORONE on datum, min, max and format means an omitted field calls no Add method,
			// so Script_Stats_Test receives only the values the test names.
			new STag("datum",STag.Types.OPENTAG,STag.Processes.GETTEXT,STag.Permits.ZEROORONE,new STag.CalloutDelegate(Script_Stats_Test.AddDatum));
			new STag("/datum",STag.Types.CLOSETAG,STag.Processes.SKIPTEXT,STag.Permits.ONEONLY,null);
			new STag("min",STag.Types.OPENTAG,STag.Processes.GETTEXT,STag.Permits.ZEROORONE,new STag.CalloutDelegate(Script_Stats_Test.AddMin));
			new STag("/min",STag.Types.CLOSETAG,STag.Processes.SKIPTEXT,STag.Permits.ONEONLY,null);
			new STag("max",STag.Types.OPENTAG,STag.Processes.GETTEXT,STag.Permits.ZEROORONE,new STag.CalloutDelegate(Script_Stats_Test.AddMax));
			new STag("/max",STag.Types.CLOSETAG,STag.Processes.SKIPTEXT,STag.Permits.ONEONLY,null);
			new STag("format",STag.Types.OPENTAG,STag.Processes.GETTEXT,STag.Permits.ZEROORONE,new STag.CalloutDelegate(Script_Stats_Test.AddFormat));
			new STag("/format",STag.Types.CLOSETAG,STag.Processes.SKIPTEXT,STag.Permits.ONEONLY,null);
			new STag("/stats_test",STag.Types.CLOSETAG,STag.Processes.SKIPTEXT,STag.Permits.ONEONLY,null);
		}
	}
}
