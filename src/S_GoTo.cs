/*
 * Registers goto with required solutionint and displayint children, whose text goes to
 * Script_GoTo's Add methods. The opening goto tag runs Open, which creates the Work_GoTo those
 * methods fill, so it must precede them. No callout is attached to /goto or the child closing
 * tags.
 */
namespace ScriptedController
{
public class S_GoTo
{
public static void Make()
{
new STag("goto",STag.Types.OPENTAG,
				STag.Processes.SKIPTEXT,STag.Permits.ANYNUMBER,
				new STag.CalloutDelegate(Script_GoTo.Open));

new STag("solutionint",STag.Types.OPENTAG,
				STag.Processes.GETTEXT,STag.Permits.ONEONLY,
				new STag.CalloutDelegate(Script_GoTo.AddSolutionInt));

new STag("/solutionint",STag.Types.CLOSETAG,
				STag.Processes.SKIPTEXT,STag.Permits.ONEONLY,null);

new STag("displayint",STag.Types.OPENTAG,
				STag.Processes.GETTEXT,STag.Permits.ONEONLY,
				new STag.CalloutDelegate(Script_GoTo.AddDisplayInt));

new STag("/displayint",STag.Types.CLOSETAG,
				STag.Processes.SKIPTEXT,STag.Permits.ONEONLY,null);

new STag("/goto",STag.Types.CLOSETAG,
				STag.Processes.SKIPTEXT,STag.Permits.ONEONLY,null);
}
}
}
