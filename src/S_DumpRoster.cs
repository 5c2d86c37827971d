/*
 * Registers the dumproster element and its children for the script parser. These are a required
 * filename whose text goes to Script_DumpRoster.AddFilename, an optional comment, and optional
 * empty append/ and timestamp/ flags. Open runs on the opening tag and Close on the closing one.
 * Every closing child tag is registered with no callout. The comment close tag is ONEONLY even
 * though the comment itself is ZEROORONE.
 */
namespace ScriptedController
{
public class S_DumpRoster
{
public static void Make()
{
new STag("dumproster",STag.Types.OPENTAG,
						STag.Processes.SKIPTEXT,STag.Permits.ANYNUMBER,
						new STag.CalloutDelegate(Script_DumpRoster.Open));

new STag("filename",STag.Types.OPENTAG,
						STag.Processes.GETTEXT,STag.Permits.ONEONLY,
						new STag.CalloutDelegate(Script_DumpRoster.AddFilename));

new STag("/filename",STag.Types.CLOSETAG,
						STag.Processes.SKIPTEXT,STag.Permits.ONEONLY,null);

new STag("append/",STag.Types.EMPTYTAG,
						STag.Processes.SKIPTEXT,STag.Permits.ZEROORONE,
						new STag.CalloutDelegate(Script_DumpRoster.AddAppend));

new STag("comment",STag.Types.OPENTAG,
						STag.Processes.GETTEXT,STag.Permits.ZEROORONE,
						new STag.CalloutDelegate(Script_DumpRoster.AddComment));

new STag("/comment",STag.Types.CLOSETAG,
						STag.Processes.SKIPTEXT,STag.Permits.ONEONLY,null);

new STag("timestamp/",STag.Types.EMPTYTAG,
						STag.Processes.SKIPTEXT,STag.Permits.ZEROORONE,
						new STag.CalloutDelegate(Script_DumpRoster.AddTimestamp));

new STag("/dumproster",STag.Types.CLOSETAG,
						STag.Processes.SKIPTEXT,STag.Permits.ONEONLY,
						new STag.CalloutDelegate(Script_DumpRoster.Close));
}
}
}
