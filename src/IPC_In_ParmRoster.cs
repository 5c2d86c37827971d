/*
 * Collects an incoming parameter roster. Each Add appends an entry named by the packet content to
 * the results roster, and Close logs receipt and resumes work if it is waiting.
 */
namespace ScriptedController
  {
  public class IPC_In_ParmRoster
    {
    public static void Open (PData PD)
      {
      }

    public static void Add (PData PD)
      {
      RosterData RD = new RosterData ();
      RD.Name = PD.Content;
      ResultsRoster.Add(RD);
      }

    public static void Close (PData PD)
      {
      IO_LoggerFile.Post ("Parameter roster received.");
      if (WorkManager.Waiting)
        {
        WorkManager.Resume ();
        }
      }
    }
  }
