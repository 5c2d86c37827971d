/*
 * Declares the controllerpipeinterval tag, allowed any number of times. Its text is captured and
 * passed to the script handler, and its closing tag has no callout.
 */
namespace ScriptedController
  {
  public class S_ControllerPipeInterval
    {
    public static void Make ()
      {
      new STag ("controllerpipeinterval",
                STag.Types.OPENTAG,
                STag.Processes.GETTEXT,
                STag.Permits.ANYNUMBER,
                new STag.CalloutDelegate (Script_ControllerPipeInterval.AddContent));
      new STag ("/controllerpipeinterval",
                STag.Types.CLOSETAG,
                STag.Processes.SKIPTEXT,
                STag.Permits.ONEONLY,
                null);
      }
    }
  }
