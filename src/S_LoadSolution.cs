/*
 * Registers loadsolution, with Script_LoadSolution.Open at the open tag and its single filename
 * text passed to AddFilename; the close tags carry no callouts.
 */
namespace ScriptedController
{
	public class S_LoadSolution
	{
		public static void Make()
		{
			new STag("loadsolution",STag.Types.OPENTAG,STag.Processes.SKIPTEXT,STag.Permits.ANYNUMBER,new STag.CalloutDelegate(Script_LoadSolution.Open));
			new STag("filename",STag.Types.OPENTAG,STag.Processes.GETTEXT,STag.Permits.ONEONLY,new STag.CalloutDelegate(Script_LoadSolution.AddFilename));
			new STag("/filename",STag.Types.CLOSETAG,STag.Processes.SKIPTEXT,STag.Permits.ONEONLY,null);
			new STag("/loadsolution",STag.Types.CLOSETAG,STag.Processes.SKIPTEXT,STag.Permits.ONEONLY,null);
		}
	}
}
