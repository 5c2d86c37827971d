/*
 * Registers the schema for opening a logger file. The "openloggerfile" open tag calls
 * Script_OpenLoggerFile.Open. Inside it come exactly one "filename" element, whose text goes to
 * AddFilename, and an optional empty "append/" tag that calls Append. Each of the two close tags
 * carries no callout.
 */
namespace ScriptedController
{
	public class S_OpenLoggerFile
	{
		public static void Make()
		{
			new STag(
				"openloggerfile",
				STag.Types.OPENTAG,
				STag.Processes.SKIPTEXT,
				STag.Permits.ANYNUMBER,
				new STag.CalloutDelegate(Script_OpenLoggerFile.Open)
			);

			new STag(
				"filename",
				STag.Types.OPENTAG,
				STag.Processes.GETTEXT,
				STag.Permits.ONEONLY,
				new STag.CalloutDelegate(Script_OpenLoggerFile.AddFilename)
			);

			new STag(
				"/filename",
				STag.Types.CLOSETAG,
				STag.Processes.SKIPTEXT,
				STag.Permits.ONEONLY,
				null
			);

			new STag(
				"append/",
				STag.Types.EMPTYTAG,
				STag.Processes.SKIPTEXT,
				STag.Permits.ZEROORONE,
				new STag.CalloutDelegate(Script_OpenLoggerFile.Append)
			);

			new STag(
				"/openloggerfile",
				STag.Types.CLOSETAG,
				STag.Processes.SKIPTEXT,
				STag.Permits.ONEONLY,
				null
			);
		}
	}
}
