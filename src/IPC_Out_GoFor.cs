/*
 * Queues a gofor request holding the solution and display values on the outgoing box, then logs
 * that it was requested.
 */
namespace ScriptedController
  {
  public class IPC_Out_GoFor
    {
    static string nl = "\r\n";

    public static void Make (GoData GD)
      {
      IPC_OutBox.AddContent ("<gofor>" + nl
        + "<solutionint>" + GD.SolutionInt + "</solutionint>" + nl
        + "<displayint>" + GD.DisplayInt + "</displayint>" + nl
        + "</gofor>" + nl);
      IO_LoggerFile.Post ("Solution (go for) requested.");
      }
    }
  }
