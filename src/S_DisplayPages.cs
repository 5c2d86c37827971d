/*
 * Registers the empty tag displaypages/, allowed any number of times, with its text skipped and
 * Script_DisplayPages.Empty as its callout.
 */
namespace ScriptedController
{
public class S_DisplayPages
{
public static void Make()
{

new STag("displaypages/",STag.Types.EMPTYTAG,
				STag.Processes.SKIPTEXT,STag.Permits.ANYNUMBER,
				new STag.CalloutDelegate(Script_DisplayPages.Empty));
}
}
}
