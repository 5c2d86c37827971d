/*
 * Declares restartdone as a self-closing tag allowed any number of times, with each occurrence
 * calling the restart-done handler.
 */
namespace ScriptedController
  {
  public class S_RestartDone
    {
    public static void Make ()
      {
      new STag ("restartdone/",
                STag.Types.EMPTYTAG,
                STag.Processes.SKIPTEXT,
                STag.Permits.ANYNUMBER,
                new STag.CalloutDelegate (IPC_In_RestartDone.Empty));
      }
    }
  }
