/*
 * Entry point for incoming message packets, reached through Add with a parsed packet.
 */
namespace ScriptedController
  {
  public class IPC_In_Message
    {
    public static void Add (PData PD)
      {
      }

    }
  }
