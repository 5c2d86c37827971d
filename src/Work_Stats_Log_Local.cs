/*
 * Work item whose run logs the local statistics summary. Its constructor sets no task name.
 */
namespace ScriptedController
  {
  public class Work_Stats_Log_Local : Work_Base
    {
    public Work_Stats_Log_Local ()
      {
      }

    public override void Calc ()
      {
      Stats_Aggregate_Local.Log ();
      }
    }
  }
