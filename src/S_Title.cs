/*
 * Registers title, a text tag with callout IPC_In_Title.Open, and /title, whose callout
 * IPC_In_Title.Close runs at the close.
 */
namespace ScriptedController
{
	public class S_Title
	{
		public static void Make()
		{
			new STag("title",STag.Types.OPENTAG,STag.Processes.GETTEXT,STag.Permits.ANYNUMBER,new STag.CalloutDelegate(IPC_In_Title.Open));
			new STag("/title",STag.Types.CLOSETAG,STag.Processes.SKIPTEXT,STag.Permits.ONEONLY,new STag.CalloutDelegate(IPC_In_Title.Close));
		}
	}
}
