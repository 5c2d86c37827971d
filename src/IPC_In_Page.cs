/*
 * Forwards incoming page packets to the page manager. Message and X content pass straight through,
 * and Close uses no packet content.
 */
namespace ScriptedController
  {
  public class IPC_In_Page
    {
    public static void AddMessage (PData PD)
      {
      PageManager.AddMessage (PD.Content);
      }

    public static void AddX (PData PD)
      {
      PageManager.AddX (PD.Content);
      }

    public static void Close (PData PD)
      {
      PageManager.Close ();
      }
    }
  }
