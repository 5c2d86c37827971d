/*
 * Declares the dumpsolution element and its children. Callouts on the opening and closing tags
 * bracket a dump. The filename text is required exactly once, while the append and timestamp flags
 * and the comment text are each optional. Every child with content or a flag reports it through
 * its own callout on the script handler.
 */
namespace ScriptedController
  {
  public class S_DumpSolution
    {
    public static void Make ()
      {
      new STag ("dumpsolution",
                STag.Types.OPENTAG,
                STag.Processes.SKIPTEXT,
                STag.Permits.ANYNUMBER,
                new STag.CalloutDelegate (Script_DumpSolution.Open));
      new STag ("filename",
                STag.Types.OPENTAG,
                STag.Processes.GETTEXT,
                STag.Permits.ONEONLY,
                new STag.CalloutDelegate (Script_DumpSolution.AddFilename));
      new STag ("/filename",
                STag.Types.CLOSETAG,
                STag.Processes.SKIPTEXT,
                STag.Permits.ONEONLY,
                null);
      // The trailing slash names a self-closing tag, so no closing tag is declared for it.
      new STag ("append/",
                STag.Types.EMPTYTAG,
                STag.Processes.SKIPTEXT,
                STag.Permits.ZEROORONE,
                new STag.CalloutDelegate (Script_DumpSolution.AddAppend));
      new STag ("comment",
                STag.Types.OPENTAG,
                STag.Processes.GETTEXT,
                STag.Permits.ZEROORONE,
                new STag.CalloutDelegate (Script_DumpSolution.AddComment));
      new STag ("/comment",
                STag.Types.CLOSETAG,
                STag.Processes.SKIPTEXT,
                STag.Permits.ONEONLY,
                null);
      new STag ("timestamp/",
                STag.Types.EMPTYTAG,
                STag.Processes.SKIPTEXT,
                STag.Permits.ZEROORONE,
                new STag.CalloutDelegate (Script_DumpSolution.AddTimestamp));
      new STag ("/dumpsolution",
                STag.Types.CLOSETAG,
                STag.Processes.SKIPTEXT,
                STag.Permits.ONEONLY,
                new STag.CalloutDelegate (Script_DumpSolution.Close));
      }
    }
  }
