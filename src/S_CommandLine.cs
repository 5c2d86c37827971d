/*
 * Declares the tags of the command-line schema. The root and script open tags are each allowed
 * zero or one time, and each closing tag exactly once. Only script captures text, which goes to
 * the script manager's command-line callout.
 */
namespace ScriptedController
  {
  public class S_CommandLine
    {
    public static void Make ()
      {
      new STag ("root",
                STag.Types.OPENTAG,
                STag.Processes.SKIPTEXT,
                STag.Permits.ZEROORONE,
                null);
      new STag ("script",
                STag.Types.OPENTAG,
                STag.Processes.GETTEXT,
                STag.Permits.ZEROORONE,
                new STag.CalloutDelegate (Manager_Script.CommandLineScript));
      new STag ("/script",
                STag.Types.CLOSETAG,
                STag.Processes.SKIPTEXT,
                STag.Permits.ONEONLY,
                null);
      new STag ("/root",
                STag.Types.CLOSETAG,
                STag.Processes.SKIPTEXT,
                STag.Permits.ONEONLY,
                null);
      }
    }
  }
