/*
 * Registers page with required message and x children, whose gathered text goes to
 * IPC_In_Page.AddMessage and AddX. IPC_In_Page.Close runs on /page. The opening page tag has no
 * callout, and neither do the child closing tags.
 */
namespace ScriptedController
{
public class S_Page
{
public static void Make()
{

new STag("page",STag.Types.OPENTAG,
			STag.Processes.SKIPTEXT,STag.Permits.ANYNUMBER,
			null);

new STag("message",STag.Types.OPENTAG,
			STag.Processes.GETTEXT,STag.Permits.ONEONLY,
			new STag.CalloutDelegate(IPC_In_Page.AddMessage));

new STag("/message",STag.Types.CLOSETAG,
			STag.Processes.SKIPTEXT,STag.Permits.ONEONLY,null);

new STag("x",STag.Types.OPENTAG,
			STag.Processes.GETTEXT,STag.Permits.ONEONLY,
			new STag.CalloutDelegate(IPC_In_Page.AddX));

new STag("/x",STag.Types.CLOSETAG,
			STag.Processes.SKIPTEXT,STag.Permits.ONEONLY,null);

new STag("/page",STag.Types.CLOSETAG,
			STag.Processes.SKIPTEXT,STag.Permits.ONEONLY,
			new STag.CalloutDelegate(IPC_In_Page.Close));
}
}
}
