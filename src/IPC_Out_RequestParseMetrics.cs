/*
 * Queues a bodiless requestparsemetrics tag on the outgoing box.
 */
namespace ScriptedController
  {
  public class IPC_Out_RequestParseMetrics
    {
    static string nl = "\r\n";

    public static void Make ()
      {
      IPC_OutBox.AddContent ("<requestparsemetrics/>" + nl);
      }
    }
  }
