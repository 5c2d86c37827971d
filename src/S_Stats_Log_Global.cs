/*
 * Declares stats_log_global as a self-closing tag allowed any number of times, with each
 * occurrence calling its script handler.
 */
namespace ScriptedController
  {
  public class S_Stats_Log_Global
    {
    public static void Make ()
      {
      new STag ("stats_log_global/",
                STag.Types.EMPTYTAG,
                STag.Processes.SKIPTEXT,
                STag.Permits.ANYNUMBER,
                new STag.CalloutDelegate (Script_Stats_Log_Global.Empty));
      }
    }
  }
