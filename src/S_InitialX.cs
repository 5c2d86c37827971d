/*
 * Registers initialx, whose text goes to Script_InitialX.Add, and its closing tag, which has no
 * callout.
 */
namespace ScriptedController
{
	public class S_InitialX
	{
		public static void Make()
		{
			new STag("initialx",STag.Types.OPENTAG,STag.Processes.GETTEXT,STag.Permits.ANYNUMBER,new STag.CalloutDelegate(Script_InitialX.Add));
			new STag("/initialx",STag.Types.CLOSETAG,STag.Processes.SKIPTEXT,STag.Permits.ONEONLY,null);
		}
	}
}
