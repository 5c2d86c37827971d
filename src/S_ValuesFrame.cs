namespace ScriptedController
{
	public class S_ValuesFrame
	{
		/// <summary>
		/// One val per variable, in the order of the variable roster.
		/// </summary>
		public static void Make()
		{
			new STag("valuesframe",STag.Types.OPENTAG,STag.Processes.SKIPTEXT,STag.Permits.ANYNUMBER,new STag.CalloutDelegate(IPC_In_ValuesFrame.Open));
			new STag("val",STag.Types.OPENTAG,STag.Processes.GETTEXT,STag.Permits.ANYNUMBER,new STag.CalloutDelegate(IPC_In_ValuesFrame.Add));
			new STag("/val",STag.Types.CLOSETAG,STag.Processes.SKIPTEXT,STag.Permits.ONEONLY,null);
			new STag("/valuesframe",STag.Types.CLOSETAG,STag.Processes.SKIPTEXT,STag.Permits.ONEONLY,new STag.CalloutDelegate(IPC_In_ValuesFrame.Close));
		}
	}
}
