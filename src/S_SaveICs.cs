/*
 * Registers saveics with a required filename and an optional independentvariable, whose text goes
 * to Script_SaveICs.AddFilename and AddIndependentVariable. Open runs on the opening tag. No
 * callout is attached to /saveics or the child closing tags.
 */
namespace ScriptedController
{
public class S_SaveICs
{
public static void Make()
{
new STag("saveics",STag.Types.OPENTAG,
				STag.Processes.SKIPTEXT,STag.Permits.ANYNUMBER,
				new STag.CalloutDelegate(Script_SaveICs.Open));

new STag("filename",STag.Types.OPENTAG,
				STag.Processes.GETTEXT,STag.Permits.ONEONLY,
				new STag.CalloutDelegate(Script_SaveICs.AddFilename));

new STag("/filename",STag.Types.CLOSETAG,
				STag.Processes.SKIPTEXT,STag.Permits.ONEONLY,null);

new STag("independentvariable",STag.Types.OPENTAG,
				STag.Processes.GETTEXT,STag.Permits.ZEROORONE,
				new STag.CalloutDelegate(Script_SaveICs.AddIndependentVariable));

new STag("/independentvariable",STag.Types.CLOSETAG,
				STag.Processes.SKIPTEXT,STag.Permits.ONEONLY,null);

new STag("/saveics",STag.Types.CLOSETAG,
				STag.Processes.SKIPTEXT,STag.Permits.ONEONLY,null);
}
}
}
