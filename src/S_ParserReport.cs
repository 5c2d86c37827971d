/*
 * Registers the parserreport element of the solver's reply. Its open-tag callout gives
 * IPC_In_ParserReport a fresh record, fourteen text fields each copy their text into one member of
 * that record, and the close-tag callout displays it. Each field is ONEONLY and its own close tag
 * carries no callout, so field values arrive only through the fields' open-tag callouts.
 */
namespace ScriptedController
{
	/// <summary>
	/// The solver's report of a model it could not parse: one text element per report field, in
	/// the order of PParserReportData.
	/// </summary>
	public class S_ParserReport
	{
		/// <summary>
		/// A new field needs its open and close pair registered here, between parserreport and
		/// /parserreport, and a matching Add method in IPC_In_ParserReport.
		/// </summary>
		public static void Make()
		{
			// The field callouts all write into the record this callout creates, so it must run
			// before any of them.
			new STag("parserreport",STag.Types.OPENTAG,STag.Processes.SKIPTEXT,STag.Permits.ANYNUMBER,new STag.CalloutDelegate(IPC_In_ParserReport.Open));
			new STag("application",STag.Types.OPENTAG,STag.Processes.GETTEXT,STag.Permits.ONEONLY,new STag.CalloutDelegate(IPC_In_ParserReport.AddApplication));
			new STag("/application",STag.Types.CLOSETAG,STag.Processes.SKIPTEXT,STag.Permits.ONEONLY,null);
			new STag("activity",STag.Types.OPENTAG,STag.Processes.GETTEXT,STag.Permits.ONEONLY,new STag.CalloutDelegate(IPC_In_ParserReport.AddActivity));
			new STag("/activity",STag.Types.CLOSETAG,STag.Processes.SKIPTEXT,STag.Permits.ONEONLY,null);
			new STag("subject",STag.Types.OPENTAG,STag.Processes.GETTEXT,STag.Permits.ONEONLY,new STag.CalloutDelegate(IPC_In_ParserReport.AddSubject));
			new STag("/subject",STag.Types.CLOSETAG,STag.Processes.SKIPTEXT,STag.Permits.ONEONLY,null);
			new STag("directory",STag.Types.OPENTAG,STag.Processes.GETTEXT,STag.Permits.ONEONLY,new STag.CalloutDelegate(IPC_In_ParserReport.AddDirectory));
			new STag("/directory",STag.Types.CLOSETAG,STag.Processes.SKIPTEXT,STag.Permits.ONEONLY,null);
			// filename is also registered under loadics and loadsolution; here its text goes to
			// AddFileName and lands in the report.
			new STag("filename",STag.Types.OPENTAG,STag.Processes.GETTEXT,STag.Permits.ONEONLY,new STag.CalloutDelegate(IPC_In_ParserReport.AddFileName));
			new STag("/filename",STag.Types.CLOSETAG,STag.Processes.SKIPTEXT,STag.Permits.ONEONLY,null);
			// As with every field, AddPosInFile stores the text as received, without converting it
			// to a number.
			new STag("posinfile",STag.Types.OPENTAG,STag.Processes.GETTEXT,STag.Permits.ONEONLY,new STag.CalloutDelegate(IPC_In_ParserReport.AddPosInFile));
			new STag("/posinfile",STag.Types.CLOSETAG,STag.Processes.SKIPTEXT,STag.Permits.ONEONLY,null);
			new STag("tagcount",STag.Types.OPENTAG,STag.Processes.GETTEXT,STag.Permits.ONEONLY,new STag.CalloutDelegate(IPC_In_ParserReport.AddTagCount));
			new STag("/tagcount",STag.Types.CLOSETAG,STag.Processes.SKIPTEXT,STag.Permits.ONEONLY,null);
			new STag("element",STag.Types.OPENTAG,STag.Processes.GETTEXT,STag.Permits.ONEONLY,new STag.CalloutDelegate(IPC_In_ParserReport.AddElement));
			new STag("/element",STag.Types.CLOSETAG,STag.Processes.SKIPTEXT,STag.Permits.ONEONLY,null);
			new STag("stack",STag.Types.OPENTAG,STag.Processes.GETTEXT,STag.Permits.ONEONLY,new STag.CalloutDelegate(IPC_In_ParserReport.AddStack));
			new STag("/stack",STag.Types.CLOSETAG,STag.Processes.SKIPTEXT,STag.Permits.ONEONLY,null);
			new STag("token",STag.Types.OPENTAG,STag.Processes.GETTEXT,STag.Permits.ONEONLY,new STag.CalloutDelegate(IPC_In_ParserReport.AddToken));
			new STag("/token",STag.Types.CLOSETAG,STag.Processes.SKIPTEXT,STag.Permits.ONEONLY,null);
			new STag("math",STag.Types.OPENTAG,STag.Processes.GETTEXT,STag.Permits.ONEONLY,new STag.CalloutDelegate(IPC_In_ParserReport.AddMath));
			new STag("/math",STag.Types.CLOSETAG,STag.Processes.SKIPTEXT,STag.Permits.ONEONLY,null);
			new STag("error",STag.Types.OPENTAG,STag.Processes.GETTEXT,STag.Permits.ONEONLY,new STag.CalloutDelegate(IPC_In_ParserReport.AddError));
			new STag("/error",STag.Types.CLOSETAG,STag.Processes.SKIPTEXT,STag.Permits.ONEONLY,null);
			new STag("errorno",STag.Types.OPENTAG,STag.Processes.GETTEXT,STag.Permits.ONEONLY,new STag.CalloutDelegate(IPC_In_ParserReport.AddErrorNo));
			new STag("/errorno",STag.Types.CLOSETAG,STag.Processes.SKIPTEXT,STag.Permits.ONEONLY,null);
			new STag("comment",STag.Types.OPENTAG,STag.Processes.GETTEXT,STag.Permits.ONEONLY,new STag.CalloutDelegate(IPC_In_ParserReport.AddComment));
			new STag("/comment",STag.Types.CLOSETAG,STag.Processes.SKIPTEXT,STag.Permits.ONEONLY,null);
			// Only this close tag has a callout: IPC_In_ParserReport.Close passes the filled
			// record to PParserReport.ShowReport, so the report shows once the whole element is
			// read.
			new STag("/parserreport",STag.Types.CLOSETAG,STag.Processes.SKIPTEXT,STag.Permits.ONEONLY,new STag.CalloutDelegate(IPC_In_ParserReport.Close));
		}
	}
}
