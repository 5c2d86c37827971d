/*
 * Registers vardata as an opening tag that may appear any number of times, whose text is gathered
 * and passed to IPC_In_VarData.Open, plus a plain closing tag.
 */
namespace ScriptedController
{
public class S_VarData
{
public static void Make()
{
new STag("vardata",STag.Types.OPENTAG,
		STag.Processes.GETTEXT,STag.Permits.ANYNUMBER,
		new STag.CalloutDelegate(IPC_In_VarData.Open));

new STag("/vardata",STag.Types.CLOSETAG,
		STag.Processes.SKIPTEXT,STag.Permits.ONEONLY,null);
}
}
}
