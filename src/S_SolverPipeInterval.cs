/*
 * Declares the solverpipeinterval tag, allowed any number of times. Its text is captured and
 * passed to the interval handler, and its closing tag has no callout.
 */
namespace ScriptedController
  {
  public class S_SolverPipeInterval
    {
    public static void Make ()
      {
      new STag ("solverpipeinterval",
                STag.Types.OPENTAG,
                STag.Processes.GETTEXT,
                STag.Permits.ANYNUMBER,
                new STag.CalloutDelegate (Script_SolverPipeInterval.AddInterval));
      new STag ("/solverpipeinterval",
                STag.Types.CLOSETAG,
                STag.Processes.SKIPTEXT,
                STag.Permits.ONEONLY,
                null);
      }
    }
  }
