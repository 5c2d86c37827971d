/*
 * Registers gofor with required solutionint and displayint children, whose text goes to
 * Script_GoFor's Add methods. The opening gofor tag runs Open, which creates the Work_GoFor those
 * methods write into, so it must come first. No callout is attached to /gofor or the child closing
 * tags.
 */
namespace ScriptedController
{
public class S_GoFor
{
public static void Make()
{
new STag("gofor",STag.Types.OPENTAG,
			STag.Processes.SKIPTEXT,STag.Permits.ANYNUMBER,
			new STag.CalloutDelegate(Script_GoFor.Open));

new STag("solutionint",STag.Types.OPENTAG,
				STag.Processes.GETTEXT,STag.Permits.ONEONLY,
				new STag.CalloutDelegate(Script_GoFor.AddSolutionInt));

new STag("/solutionint",STag.Types.CLOSETAG,
				STag.Processes.SKIPTEXT,STag.Permits.ONEONLY,null);

new STag("displayint",STag.Types.OPENTAG,
				STag.Processes.GETTEXT,STag.Permits.ONEONLY,
				new STag.CalloutDelegate(Script_GoFor.AddDisplayInt));

new STag("/displayint",STag.Types.CLOSETAG,
				STag.Processes.SKIPTEXT,STag.Permits.ONEONLY,null);

new STag("/gofor",STag.Types.CLOSETAG,
			STag.Processes.SKIPTEXT,STag.Permits.ONEONLY,null);
}
}
}
