/*
 * Shows the content of an incoming general message in a message box, behind a fixed label.
 */
namespace ScriptedController
  {
  public class IPC_In_GeneralMessage
    {

    public static void Add (PData PD)
      {
      string Msg = "General Message : " + PD.Content;
      MsgBox.Show (Msg);
      }
    }
  }
