/*
 * Registers loadics: Script_LoadICs.Open runs at the open tag, and the one filename text goes to
 * AddFilename; the close tags carry no callouts.
 */
namespace ScriptedController
{
	public class S_LoadICs
	{
		public static void Make()
		{
			new STag("loadics",STag.Types.OPENTAG,STag.Processes.SKIPTEXT,STag.Permits.ANYNUMBER,new STag.CalloutDelegate(Script_LoadICs.Open));
			new STag("filename",STag.Types.OPENTAG,STag.Processes.GETTEXT,STag.Permits.ONEONLY,new STag.CalloutDelegate(Script_LoadICs.AddFilename));
			new STag("/filename",STag.Types.CLOSETAG,STag.Processes.SKIPTEXT,STag.Permits.ONEONLY,null);
			new STag("/loadics",STag.Types.CLOSETAG,STag.Processes.SKIPTEXT,STag.Permits.ONEONLY,null);
		}
	}
}
