/*
 * Registers roster, which may hold any number of var entries, each with a required name and an
 * optional format. Script_Roster.Open runs on roster and Close on /roster. OpenVar runs on each
 * var, followed by AddName and, if present, AddFormat with the gathered text. No callout is
 * attached to /var, /name or /format.
 */
namespace ScriptedController
{
public class S_Roster
{
public static void Make()
{
new STag("roster",STag.Types.OPENTAG,
			STag.Processes.SKIPTEXT,STag.Permits.ANYNUMBER,
			new STag.CalloutDelegate(Script_Roster.Open));

new STag("var",STag.Types.OPENTAG,
				STag.Processes.SKIPTEXT,STag.Permits.ANYNUMBER,
				new STag.CalloutDelegate(Script_Roster.OpenVar));

new STag("name",STag.Types.OPENTAG,
				STag.Processes.GETTEXT,STag.Permits.ONEONLY,
				new STag.CalloutDelegate(Script_Roster.AddName));

new STag("/name",STag.Types.CLOSETAG,
				STag.Processes.SKIPTEXT,STag.Permits.ONEONLY,null);

new STag("format",STag.Types.OPENTAG,
				STag.Processes.GETTEXT,STag.Permits.ZEROORONE,
				new STag.CalloutDelegate(Script_Roster.AddFormat));

new STag("/format",STag.Types.CLOSETAG,
				STag.Processes.SKIPTEXT,STag.Permits.ONEONLY,null);

new STag("/var",STag.Types.CLOSETAG,
				STag.Processes.SKIPTEXT,STag.Permits.ONEONLY,null);

new STag("/roster",STag.Types.CLOSETAG,
			STag.Processes.SKIPTEXT,STag.Permits.ONEONLY,
			new STag.CalloutDelegate(Script_Roster.Close));
}
}
}
