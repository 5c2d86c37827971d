/*
 * Defines the grammar of a rosteradd block. It holds any number of var elements, each with exactly
 * one name and an optional format. Because the constructor order is the nesting, each open tag
 * nests the tags that follow until its close tag. Only /rosteradd among the close tags has a
 * callout, Script_RosterAdd.Close.
 */
namespace ScriptedController
{
	public class S_RosterAdd
	{
		public static void Make()
		{
            new STag("rosteradd", 
                     STag.Types.OPENTAG,
                     STag.Processes.SKIPTEXT,
                     STag.Permits.ANYNUMBER,
                     new STag.CalloutDelegate( Script_RosterAdd.Open ) );
            new STag("var",
                     STag.Types.OPENTAG,
                     STag.Processes.SKIPTEXT,
                     STag.Permits.ANYNUMBER,
                     new STag.CalloutDelegate( Script_RosterAdd.OpenVar ) );
            // Required, and marked GETTEXT unlike the SKIPTEXT containers; its callout is AddName.
            new STag("name", 
                     STag.Types.OPENTAG,
                     STag.Processes.GETTEXT,
                     STag.Permits.ONEONLY, 
                     new STag.CalloutDelegate( Script_RosterAdd.AddName ) );
            // Close tags take no callout; this pop ends name's side chain, so format becomes
            // name's Next sibling.
            new STag("/name",
                     STag.Types.CLOSETAG,
                     STag.Processes.SKIPTEXT,
                     STag.Permits.ONEONLY, 
                     null );
            // ZEROORONE makes format optional; Init gives it ADD rather than READY.
            new STag("format", 
                     STag.Types.OPENTAG,
                     STag.Processes.GETTEXT,
                     STag.Permits.ZEROORONE,
                     new STag.CalloutDelegate( Script_RosterAdd.AddFormat ) );
            new STag("/format",
                     STag.Types.CLOSETAG,
                     STag.Processes.SKIPTEXT,
                     STag.Permits.ONEONLY, 
                     null );
            // Closing var makes /rosteradd the Next of var rather than part of its nest.
            new STag("/var",
                     STag.Types.CLOSETAG,
                     STag.Processes.SKIPTEXT,
                     STag.Permits.ONEONLY, 
                     null );
            new STag("/rosteradd",
                      STag.Types.CLOSETAG, 
                      STag.Processes.SKIPTEXT,
                      STag.Permits.ONEONLY, 
                      new STag.CalloutDelegate( Script_RosterAdd.Close ) );
		}
	}
}
