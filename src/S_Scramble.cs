/*
 * Declares scramble as a self-closing tag allowed any number of times, with each occurrence
 * calling the scramble handler.
 */
namespace ScriptedController
  {
  public class S_Scramble
    {
    public static void Make ()
      {
      new STag ("scramble/",
                STag.Types.EMPTYTAG,
                STag.Processes.SKIPTEXT,
                STag.Permits.ANYNUMBER,
                new STag.CalloutDelegate (Script_Scramble.Empty));
      }
    }
  }
